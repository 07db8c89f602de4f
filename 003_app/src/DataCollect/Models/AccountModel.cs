using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using DataCollect.Helper;

namespace DataCollect.Models
{
    /// <summary>
    /// 百度账号（程序旁的 accounts.json）
    /// </summary>
    public class AccountModel
    {
        /// <summary>
        /// 账号文件路径
        /// </summary>
        public static string AccountFile { get; set; } = Path.Combine(SystemHelper.AppPath, "accounts.json");

        public string strAcount { get; set; }
        public string strPassword { get; set; }
        /// <summary>
        /// Accounts whose entry in the file lacks this field load as enabled.
        /// </summary>
        public bool bIsEnable { get; set; } = true;
        // 最近使用时间
        public string sLastLogin { get; set; }

        /// <summary>
        /// 读取全部账号；没有账号文件时为空表
        /// </summary>
        public static List<AccountModel> LoadAccountList()
        {
            if (!File.Exists(AccountFile))
            {
                return new List<AccountModel>();
            }
            // A file holding null also gives an empty list; invalid JSON throws.
            return JsonConvert.DeserializeObject<List<AccountModel>>(File.ReadAllText(AccountFile)) ?? new List<AccountModel>();
        }

        /// <summary>
        /// 记录账号的最近使用时间
        /// </summary>
        public static void UpdateAccount(string account)
        {
            Change(account, model =>
            {
                // Local time as text, the same format the event reports use.
                model.sLastLogin = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                return true;
            });
        }

        /// <summary>
        /// 记录账号的指数权限（可用 / 停用）
        /// </summary>
        public static void UpdatePermission(string account, bool enable)
        {
            Change(account, model =>
            {
                // Returning false skips the file write.
                if (model.bIsEnable == enable)
                {
                    return false;
                }
                model.bIsEnable = enable;
                return true;
            });
        }

        /// <summary>
        /// 改一个账号并写回账号文件；没有这个账号或没有改动时不写
        /// </summary>
        static void Change(string account, Func<AccountModel, bool> change)
        {
            // Re-reads the file rather than using GlobalConfig.gListAccount, so only the file
            // changes here.
            List<AccountModel> list = LoadAccountList();
            // First match only; later entries with the same name are left unchanged.
            AccountModel model = list.FirstOrDefault(o => o.strAcount == account);
            if (model != null && change(model))
            {
                // The whole list is rewritten, indented.
                File.WriteAllText(AccountFile, JsonConvert.SerializeObject(list, Formatting.Indented));
            }
        }
    }
}
