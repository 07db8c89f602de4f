/*
 * Holds one row of the X_KeywordYearALL table, the same keyword-and-area count as
 * X_KeywordALLModel but split by year, with attributes tying each property to its column and
 * marking it for DataContract serialization.
 */
using System;
using System.Runtime.Serialization;

using ixnotia.Util;

namespace DataCollect.Models
{
	[Serializable]
	[DataContract]
    [Table("X_KeywordYearALL")]
    [PrimaryKey("")]
    public partial class X_KeywordYearALLModel
    {
		/// <summary>
		/// 关键词
		/// </summary>
		[ComeField("sKeyword")]
		[ComeFrom("X_KeywordYearALL")]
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
		/// 区域
		/// </summary>
		[ComeField("sArea")]
		[ComeFrom("X_KeywordYearALL")]
		[CharsCountLimit(30)]
		[DataMember]
		[Remark("区域")]
		[HasNewName(false)]
		public virtual string sArea
		{
		    get;
		    set;
		}

		/// <summary>
		/// 年份
		/// </summary>
		[ComeField("sYear")]
		[ComeFrom("X_KeywordYearALL")]
		[CharsCountLimit(30)]
		[DataMember]
		[Remark("年份")]
		[HasNewName(false)]
		public virtual string sYear
		{
		    // The year is text of up to 30 characters, not a number, so sorting or comparing years
		    // compares strings.
		    get;
		    set;
		}

		/// <summary>
		/// 数量
		/// </summary>
		[ComeField("nCount")]
		[ComeFrom("X_KeywordYearALL")]
		[CharsCountLimit(0)]
		[DataMember]
		[Remark("数量")]
		[HasNewName(false)]
		public virtual int nCount
		{
		    get;
		    set;
		}

    }
}
