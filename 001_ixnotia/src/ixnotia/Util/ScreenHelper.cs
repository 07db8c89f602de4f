/*
 * Picks a screen-size code by comparing the attached screens with 1024x768. GetMatchedScreenWidths
 * collects widths of screens whose area is above 1024x768 but at most 1.5 times it, and logs the
 * result. GetScreenSize then treats each width string as a file name, reads that file as a
 * big-endian 64-bit number, and returns the width whose file holds the largest value, or 10 when
 * none wins. GetSxreenSizeStr maps 10 to "1024" and every other code to "1127".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace ixnotia.Util
{
    public class ScreenHelper
    {
        /// <summary>
        /// 获取屏幕大小 
        /// </summary>
        /// <returns></returns>
        public static string GetSxreenSizeStr()
        {
            // Only the default 10 maps to "1024"; any width GetScreenSize selects gives "1127".
            return GetScreenSize() == 10 ? "1024" : "1127";
        }

        /// <summary>
        /// 根据屏幕大小 1024或者1280 获取对应的文件
        /// </summary>
        /// <returns></returns>
        public static int GetScreenSize()
        {
            ScreenHelper w = new ScreenHelper();
            var path = w.GetMatchedScreenWidths();
            var mostTime = 10;//1024
            var mostRand = 0L;
            // Each entry is a bare width such as "1280", so it is opened as a file of that name
            // relative to the current directory. Missing files are skipped.
            foreach (var f in path)
            {
                List<Byte> contents; FileStream FS; BufferedStream BS;
                if (File.Exists(f))
                {
                    FS = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);//读写模式
                    BS = new BufferedStream(FS);
                    contents = new List<Byte>();
                    int b;
                    while ((b = BS.ReadByte()) != -1)
                    {
                        //将字节添加到“字节”文件的结尾
                        contents.Add((Byte)b);
                    }
                    //刷新缓存
                    BS.Flush();
                    //关闭当前读写模式
                    FS.Close();
                    //测试文件读取情况
                    byte[] result = contents.ToArray();
                    // The whole file is reversed before ToInt64 reads its first 8 bytes, so the
                    // value is the big-endian reading of the file's last 8 bytes. Bytes 00 00 00
                    // 00 00 00 01 00 give 256. A file shorter than 8 bytes makes ToInt64 throw.
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(result);
                    }
                    var i = BitConverter.ToInt64(result, 0);
                    if (mostRand < i)
                    {
                        mostRand = i;
                        // The file name is parsed back to an int, and 1027 is replaced by 1127.
                        // Only a strictly larger value replaces an earlier pick, so ties keep the
                        // first file.
                        mostTime = Convert.ToInt32(f);
                        if (mostTime == 1027)
                        {
                            mostTime = 1127;
                        }
                    }
                }
            }
            return mostTime;
        }

        /// <summary>
        /// 计算分辨率取值
        /// </summary>
        /// <returns></returns>
        private List<string> GetMatchedScreenWidths()
        {
            var devs = Screen.AllScreens;
            var setMultiple = 100f;
            var maxFactor = 0.00f;
            var maxNames = new List<SizeF>();
            var maxIndex = 0;
            for (int i = 0; i < devs.Length; i++)
            {
                // A screen exactly 1024 wide stops the scan at once. setMultiple becomes 1, and
                // widths already collected from earlier screens stay in the list.
                if (devs[i].Bounds.Width == 1024)
                {
                    setMultiple = 1;
                    maxIndex = 0;
                    break;
                }
                else
                {
                    SizeF in1 = new SizeF(devs[i].Bounds.Width, devs[i].Bounds.Height);
                    //面积为0的屏幕无法计算比例
                    if (0 == GetArea(in1))
                    {
                        continue;
                    }
                    // The ratio is larger area over smaller area against 1024x768 (786432), taken
                    // through its current-culture text. For example, 1280x720 gives 921600/786432
                    // ≈ 1.17 and is kept. 1920x1080 gives about 2.64 and is skipped, as is an
                    // exact 1.0.
                    setMultiple = (float)decimal.Parse((Math.Max(GetArea(in1), GetArea(ParseSize("1024x768"))) / Math.Min(GetArea(in1), GetArea(ParseSize("1024x768")))).ToString());
                    if (setMultiple == 1.0f || setMultiple > 1.5f)
                    {
                        setMultiple = 0.00f;
                        continue;
                    }

                    if (maxFactor == 0.00f)
                    {
                        maxFactor = setMultiple;
                    }

                    // A screen is collected only when its ratio is at least the largest accepted
                    // so far. Earlier entries with smaller ratios are not removed.
                    if (maxFactor <= setMultiple)
                    {
                        maxFactor = setMultiple;
                        if (maxIndex == 0)
                        {
                            maxNames.Add(in1);
                            maxIndex = i;
                        }
                        else
                        {
                            if (maxFactor == setMultiple && i != maxIndex)
                            {
                                maxNames.Add(in1);
                                maxIndex = i;
                            }
                        }

                        // Removes the first collected size of the same width and adds this screen
                        // again. A screen collected just above therefore ends up listed once, not
                        // twice.
                        for (int j = 0; j < maxNames.Count; j++)
                        {
                            if (maxNames[j].Width == devs[i].Bounds.Width)
                            {
                                maxNames.RemoveAt(j);
                                break;
                            }
                        }
                        maxNames.Add(in1);
                    }
                }
            }
            //写入日志
            var count = 0;
            // The scan for the primary screen starts at index 1, so index 0 is logged both when it
            // is primary and when no primary is found.
            for (int i = 1; i < devs.Length; i++)
            {
                var dev = devs[i];
                if (dev.Primary)
                {
                    count = i;
                    break;
                }
            }
            string setStringRescaleFactor = $"{devs[count].Bounds.Width}x{devs[count].Bounds.Height}";
            {
                // A setMultiple still at its start value 100 means no screen reached the ratio
                // step, and it is logged as 0.
                if (setMultiple == 100)
                {
                    setMultiple = 0;
                }
                LogWriter.Info($"current screen resolution {setStringRescaleFactor}. matching screen resolution {maxNames.Count}.  zoom factor {setMultiple}");
            }
            var resultList = new List<string>();
            for (var i = 0; i < maxNames.Count; i++)
            {
                var size = maxNames[i];
                // Widths are written with float formatting, so 1280f becomes "1280". GetScreenSize
                // relies on this when it parses the file name as an int.
                resultList.Add($"{size.Width}");
            }

            return resultList;
        }

        /// <summary>
        /// 读取文件的全部字节
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private byte[] ReadFileBytes(string path)
        {
            // Returns null for a missing file. Otherwise it fills a buffer sized from the file
            // length with a single Read call.
            FileSystemInfo info = new FileInfo(path);
            //如果该文件不存在，则返回空
            if (!info.Exists)
            {
                return null;
            }

            FileStream fileStream_R = new FileStream(path, FileMode.Open);
            //创建文件字节数组
            byte[] bytes = new byte[fileStream_R.Length];
            fileStream_R.Read(bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// 解析分辨率
        /// </summary>
        /// <param name="sizeFloat"></param>
        /// <returns></returns>
        private SizeF ParseSize(string sizeFloat)
        {
            // Expects "WIDTHxHEIGHT", e.g. "1024x768" gives SizeF(1024, 768). Numbers are parsed
            // with the current culture.
            var xy = sizeFloat.Split('x');
            return new SizeF(float.Parse(xy[0]), float.Parse(xy[1]));
        }

        /// <summary>
        /// 计算分辨率面积
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        private float GetArea(SizeF v)
        {
            // For example, 1024x768 gives 786432. A zero width or height gives 0, which
            // GetMatchedScreenWidths skips.
            return v.Width * v.Height;//分辨率
        }
    }
}
