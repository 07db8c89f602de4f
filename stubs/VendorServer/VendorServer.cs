// Stand-in for the vendor's servers (a licence server and its event / configuration endpoints, not
// rebuilt), on 127.0.0.1:
//   POST /license      always refuses: {"code":-1,"msg":"..."}
//   POST /event        appends the request body as one line to events.log and answers {"code":0}
//   GET  /config/NAME  answers the text last stored under NAME ("" when none)
//   POST /config/NAME  stores the request body under NAME (a file in the data folder)
// Usage: VendorServer.exe [port=18090] [data folder=current folder]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace VendorServer
{
    public class VendorServer
    {
        readonly HttpListener m_Listener = new HttpListener();
        readonly string m_DataDir;

        public VendorServer(int port, string dataDir)
        {
            m_DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(m_DataDir);
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public string EventsFile => Path.Combine(m_DataDir, "events.log");

        public void Start()
        {
            m_Listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_Listener.Close();
        }

        void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Reply(ctx, 500, "{\"code\":-500,\"msg\":" + Quote(ex.Message) + "}");
                }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            string body;
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            bool post = ctx.Request.HttpMethod == "POST";
            if (path == "license")
            {
                Reply(ctx, 200, "{\"code\":-1,\"msg\":\"授权无效\"}");
            }
            else if (path == "event" && post)
            {
                lock (this)
                {
                    File.AppendAllText(EventsFile, body.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine, new UTF8Encoding(false));
                }
                Reply(ctx, 200, "{\"code\":0}");
            }
            else if (path.StartsWith("config/"))
            {
                string name = path.Substring("config/".Length);
                if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
                {
                    Reply(ctx, 400, "");
                    return;
                }
                string file = Path.Combine(m_DataDir, "config-" + name + ".txt");
                lock (this)
                {
                    if (post)
                    {
                        File.WriteAllText(file, body, Encoding.UTF8);
                    }
                    Reply(ctx, 200, File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : "");
                }
            }
            else
            {
                Reply(ctx, 404, "");
            }
        }

        static void Reply(HttpListenerContext ctx, int status, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18090;
            VendorServer server = new VendorServer(port, args.Length > 1 ? args[1] : ".");
            server.Start();
            Console.WriteLine("VendorServer listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
