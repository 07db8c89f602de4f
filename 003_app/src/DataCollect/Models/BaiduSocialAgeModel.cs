/*
 * Holds one database row with a keyword, its MD5 key, a source tag, a text date range, five age
 * columns, male and female ratio columns and an insert time. Attributes tie each property to a
 * column of the same name, with nId as the primary key and a character limit per column. A static
 * constructor runs once, before the type is first used, and calls the adapter's ManageMethod and
 * then RemoveModel in that order.
 */
namespace DataCollect.Models
{
    using System;
    using System.Runtime.Serialization;
    using ixnotia.Util;
    using BaiduIndexApp.Adapter;

    /// <summary>
    /// Serializable allows runtime serialization of instances, while DataContract, together with
    /// DataMember on every property, makes DataContractSerializer include each of them; PrimaryKey
    /// and Table bind the class to its table, keyed on nId.
    /// </summary>
    [Serializable]
    [PrimaryKey("nId"), Table("BaiduSocialAge")]
    [DataContract()]
    public class BaiduSocialAgeModel
    {
        /// <summary>
        /// 记录标识
        /// </summary>
        /// 数据库类型：BigInt
        /// 可空：False
        /// 主键：True
        /// 自增列：True
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"记录标识")]
        [ComeField("nId")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nId
        {
            // The attributes record a length of zero for this integer key; its notes mark it
            // auto-incremented, so the database, not the caller, supplies the value on insert.
            get;
            set;
        }


        /// <summary>
        /// 关键词的md5
        /// </summary>
        /// 数据库类型：VarChar(50)
        /// 可空：False
        /// 长度：50
        [CharsCountLimit(50)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"sMd5Id")]
        [ComeField("sMd5Id")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sMd5Id
        {
            // If this holds a hex MD5 digest of the keyword, it takes 32 of the 50 characters that
            // CharsCountLimit allows.
            get;
            set;
        }


        /// <summary>
        /// sFromSrc
        /// </summary>
        [CharsCountLimit(30)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"sFromSrc")]
        [ComeField("sFromSrc")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sFromSrc
        {
            // Unlike the other string columns, this one has no type notes; its only stated rule is
            // the 30-character limit.
            get;
            set;
        }


        /// <summary>
        /// 关键词
        /// </summary>
        /// 数据库类型：NVarChar(100)
        /// 可空：False
        /// 长度：100
        [CharsCountLimit(100)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"关键词")]
        [ComeField("sKeyword")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sKeyword
        {
            // The NVarChar type keeps non-ASCII text such as Chinese, up to 100 characters.
            get;
            set;
        }


        /// <summary>
        /// 开始日期
        /// </summary>
        /// 数据库类型：NVarChar(15)
        /// 可空：False
        /// 长度：15
        [CharsCountLimit(15)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"开始日期")]
        [ComeField("sBeginDate")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sBeginDate
        {
            // Dates are kept as text, so sorting and range checks compare characters; a
            // zero-padded yyyy-MM-dd value sorts chronologically and uses 10 of the 15 characters.
            get;
            set;
        }


        /// <summary>
        /// 结束日期
        /// </summary>
        /// 数据库类型：NVarChar(15)
        /// 可空：False
        /// 长度：15
        [CharsCountLimit(15)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"结束日期")]
        [ComeField("sEndDate")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sEndDate
        {
            // Shares the 15-character limit of sBeginDate, so both ends of the range fit the same
            // format.
            get;
            set;
        }


        /// <summary>
        /// nAge1
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"nAge1")]
        [ComeField("nAge1")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nAge1
        {
            // nAge1 through nAge5 are five separate non-nullable integer columns, so an unset
            // value reads as 0 rather than null.
            get;
            set;
        }


        /// <summary>
        /// nAge2
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"nAge2")]
        [ComeField("nAge2")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nAge2
        {
            get;
            set;
        }


        /// <summary>
        /// nAge3
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"nAge3")]
        [ComeField("nAge3")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nAge3
        {
            get;
            set;
        }


        /// <summary>
        /// nAge4
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"nAge4")]
        [ComeField("nAge4")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nAge4
        {
            get;
            set;
        }


        /// <summary>
        /// nAge5
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"nAge5")]
        [ComeField("nAge5")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nAge5
        {
            get;
            set;
        }


        /// <summary>
        /// 男性比例
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"男性比例")]
        [ComeField("nMale")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nMale
        {
            // Stored as an integer, so a fractional ratio has to be scaled or rounded before it is
            // assigned.
            get;
            set;
        }


        /// <summary>
        /// 女性比例
        /// </summary>
        /// 数据库类型：Int
        /// 可空：False
        /// 长度：0
        [CharsCountLimit(0)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"女性比例")]
        [ComeField("nFeMale")]
        [HasNewName(false)]
        [DataMember()]
        public virtual int nFeMale
        {
            get;
            set;
        }


        /// <summary>
        /// 插入时间
        /// </summary>
        /// 数据库类型：NVarChar(30)
        /// 可空：False
        /// 长度：30
        [CharsCountLimit(30)]
        [ComeFrom("BaiduSocialAge")]
        [RemarkAttribute(@"插入时间")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [DataMember()]
        public virtual string sInsertTime
        {
            // Insert time is text of up to 30 characters, set by the caller rather than computed
            // by this class.
            get;
            set;
        }


        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used, so ManageMethod has already run by the time PushModel or InitModel is reached from
        /// outside.
        /// </summary>
        static BaiduSocialAgeModel()
        {
            DicTokenizerAdapter.ManageMethod();

            // Runs only after ManageMethod returns; an exception from either call surfaces as a
            // TypeInitializationException and leaves the type unusable for the rest of the
            // process.
            RemoveModel();
        }


        internal static bool PushModel()
        {
            // Returns true without reading any instance or static state.
            return true;
        }


        internal static BaiduSocialAgeModel InitModel()
        {
            // Callers receive null, so they need a null check before using the result.
            return null;
        }


        internal static void RemoveModel()
        {
        }
    }
}
