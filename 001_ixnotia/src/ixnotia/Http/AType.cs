/*
 * Declares four enums with implicit values counting from zero in declaration order, so AType.Text,
 * ResultType.String, PostDataType.String and ResultCookieType.String are each 0 and thus the
 * default.
 */
using System;
using System.Net;
using System.Web;

namespace ixnotia.Http
{
    public enum AType
    {
        Text,
        Img
    }
    public enum ResultType
    {
        String,
        Byte,
        StringByte
    }
    public enum PostDataType
    {
        String,             //Default is string
        Byte,
        FilePath
    }
    public enum ResultCookieType
    {
        String,
        CookieCollection,
        CookieContainer
    }
}
