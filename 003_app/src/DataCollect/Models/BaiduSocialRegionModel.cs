/*
 * Holds one row of the BaiduSocialRegion table: an index value for a keyword over a date range in
 * one named region, keyed by nId. Each property carries attributes giving its column name, its
 * table, a character limit and a Chinese remark, and is marked DataMember so DataContract
 * serialization includes it. The class is partial and its properties virtual, so other code can
 * extend the class or override the accessors. The dates and the insert time are kept as strings,
 * not DateTime.
 */
using app;
using ixnotia.Util;
using DataCollect.Helper;
using System;
using DataCollect.CCL;
using DataCollect.Models;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
	[Serializable]
	[DataContract]
    [Table("BaiduSocialRegion")]
    [PrimaryKey("nId")]
    public partial class BaiduSocialRegionModel
    {




		/// <summary>
		/// 记录标识
		/// </summary>
		[ComeField("nId")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(0)]
		[DataMember]
		[Remark("记录标识")]
		[HasNewName(false)]
		public virtual int nId
		{
		    // nId is the column named in the PrimaryKey attribute on the class.
		    get;
		    set;
		}


		/// <summary>
		/// sMd5Id
		/// </summary>
		[ComeField("sMd5Id")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(50)]
		[DataMember]
		[Remark("sMd5Id")]
		[HasNewName(false)]
		public virtual string sMd5Id
		{
		    get;
		    set;
		}


		/// <summary>
		/// sFromSrc
		/// </summary>
		[ComeField("sFromSrc")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(30)]
		[DataMember]
		[Remark("sFromSrc")]
		[HasNewName(false)]
		public virtual string sFromSrc
		{
		    get;
		    set;
		}


		/// <summary>
		/// 关键词
		/// </summary>
		[ComeField("sKeyword")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(100)]
		[DataMember]
		[Remark("关键词")]
		[HasNewName(false)]
		public virtual string sKeyword
		{
		    get;
		    set;
		}


		/// <summary>
		/// 开始日期
		/// </summary>
		[ComeField("sBeginDate")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(15)]
		[DataMember]
		[Remark("开始日期")]
		[HasNewName(false)]
		public virtual string sBeginDate
		{
		    // Held as text of at most 15 characters, so any date format used must fit that length;
		    // nothing here parses or checks it.
		    get;
		    set;
		}


		/// <summary>
		/// 结束日期
		/// </summary>
		[ComeField("sEndDate")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(15)]
		[DataMember]
		[Remark("结束日期")]
		[HasNewName(false)]
		public virtual string sEndDate
		{
		    get;
		    set;
		}


		/// <summary>
		/// sRegionType
		/// </summary>
		[ComeField("sRegionType")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(30)]
		[DataMember]
		[Remark("区域类型")]
		[HasNewName(false)]
		public virtual string sRegionType
		{
		    get;
		    set;
		}


		/// <summary>
		/// sRegionName
		/// </summary>
		[ComeField("sRegionName")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(50)]
		[DataMember]
		[Remark("区域名")]
		[HasNewName(false)]
		public virtual string sRegionName
		{
		    get;
		    set;
		}


		/// <summary>
		/// nValue
		/// </summary>
		[ComeField("nValue")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(0)]
		[DataMember]
		[Remark("指数值")]
		[HasNewName(false)]
		public virtual int nValue
		{
		    // The index value is an int, so a fractional value cannot be stored.
		    get;
		    set;
		}


		/// <summary>
		/// 插入时间
		/// </summary>
		[ComeField("sInsertTime")]
		[ComeFrom("BaiduSocialRegion")]
		[CharsCountLimit(30)]
		[DataMember]
		[Remark("插入时间")]
		[HasNewName(false)]
		public virtual string sInsertTime
		{
		    // Also plain text, limited to 30 characters.
		    get;
		    set;
		}



    }
}
