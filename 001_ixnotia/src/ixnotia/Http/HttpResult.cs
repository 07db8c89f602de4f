using ixnotia.Classes;
using ixnotia.Consumers;
using ixnotia.States;
using ixnotia.Tools;
using log4net;
using System;
using System.Linq;
using System.Net;

namespace ixnotia.Http
{
    /// <summary>
    /// Holds one HTTP response's result. Every property is plain get/set, so nothing here fills or
    /// checks them; callers must set what they later read.
    /// </summary>
    public class HttpResult
    {
        /// <summary>
        /// Cookie
        /// </summary>
        public string Cookie { get; set; }
         
        /// <summary>
        /// CookieCollection
        /// </summary>
        public CookieCollection CookieCollection { get; set; }


        private string html;
        /// <summary>
        /// Html字符串
        /// </summary>
        public string Html
        {
            get { return html; }
            set { html = value; }
        }
        private byte[] resultByte;
        /// <summary>
        /// byte数组
        /// </summary>
        public byte[] ResultByte
        {
            get { return resultByte; }
            set { resultByte = value; }
        }
        private WebHeaderCollection header;
        /// <summary>
        /// 响应Header信息
        /// </summary>
        public WebHeaderCollection Header
        {
            get { return header; }
            set { header = value; }
        }
        private string statusDescription;
        /// <summary>
        /// 响应描述
        /// </summary>
        public string StatusDescription
        {
            get { return statusDescription; }
            set { statusDescription = value; }
        }
        private HttpStatusCode statusCode;
        /// <summary>
        /// 响应状态代码
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }
        private string responseUri;
        /// <summary>
        /// 实际响应URI
        /// </summary>
        public string ResponseUri
        {
            get { return responseUri; }
            set { responseUri = value; }
        }

        /// <summary>
        /// 页面跳转地址
        /// </summary>
        public string RedirectUrl
        {
            get
            {
                // Returns null rather than throwing when no headers were set or none is named
                // Location. The key match ignores case, so "location" also counts.
                if (Header == null || !Header.AllKeys.Any(k => string.Equals(k, "Location", StringComparison.OrdinalIgnoreCase)))
                {
                    return null;
                }
                return Header["Location"];
            }
        }
        private HttpItem httpItem;
        /// <summary>
        /// 请求参数
        /// </summary>
        public HttpItem item
        {
            get { return httpItem; }
            set { httpItem = value; }
        }

        /// <summary>
        /// Runs once, before HttpResult is first used. The two calls keep this order, so their
        /// effects are in place before any instance exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static HttpResult()
        {
            DispatcherExporterClass.InterruptObject();
            PoolInvocationStatus.NewCreator();
        }
    }
}
