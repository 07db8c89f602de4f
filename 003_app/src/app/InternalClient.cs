using System;

namespace app
{
    /// <summary>
    /// 程序内共用的客户端
    /// </summary>
    public class InternalClient : IDisposable
    {
        static readonly InternalClient s_Instance = new InternalClient();

        public static InternalClient Instance()
        {
            return s_Instance;
        }

        public void Dispose()
        {
        }
    }
}
