// Stand-in for CefSharp's global cookie store (part of the browser engine, not rebuilt): an
// in-memory list of cookies shared by the whole process. A cookie without a domain is sent to
// every address.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CefSharp
{
    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
    }

    public interface ICookieManager
    {
        Task<bool> SetCookieAsync(string url, Cookie cookie);
        Task<List<Cookie>> VisitUrlCookiesAsync(string url, bool includeHttpOnly);
        Task<int> DeleteCookiesAsync(string url = null, string name = null);
    }

    public static class Cef
    {
        static readonly CookieStore s_Store = new CookieStore();

        public static ICookieManager GetGlobalCookieManager() => s_Store;

        class CookieStore : ICookieManager
        {
            readonly List<Cookie> m_Cookies = new List<Cookie>();

            public Task<bool> SetCookieAsync(string url, Cookie cookie)
            {
                lock (m_Cookies)
                {
                    m_Cookies.RemoveAll(c => c.Name == cookie.Name && c.Domain == cookie.Domain);
                    m_Cookies.Add(cookie);
                }
                return Task.FromResult(true);
            }

            public Task<List<Cookie>> VisitUrlCookiesAsync(string url, bool includeHttpOnly)
            {
                string host = Uri.TryCreate(url, UriKind.Absolute, out Uri uri) ? uri.Host : "";
                lock (m_Cookies)
                {
                    return Task.FromResult(m_Cookies.Where(c => string.IsNullOrEmpty(c.Domain) || host.EndsWith(c.Domain.TrimStart('.'))).ToList());
                }
            }

            public Task<int> DeleteCookiesAsync(string url = null, string name = null)
            {
                lock (m_Cookies)
                {
                    // The url argument is ignored here. CefSharp limits deletion to cookies for
                    // that url when one is given.
                    return Task.FromResult(m_Cookies.RemoveAll(c => name == null || c.Name == name));
                }
            }
        }
    }
}
