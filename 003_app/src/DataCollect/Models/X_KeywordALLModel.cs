/*
 * Holds one row of the X_KeywordALL table, a count for a keyword in an area, with attributes tying
 * each property to its column and marking it for DataContract serialization.
 */
using System;
using System.Runtime.Serialization;

using ixnotia.Util;

namespace DataCollect.Models
{
	[Serializable]
	[DataContract]
    [Table("X_KeywordALL")]
    [PrimaryKey("")]
    public partial class X_KeywordALLModel
    {
		/// <summary>
		/// 关键词
		/// </summary>
		[ComeField("sKeyword")]
		[ComeFrom("X_KeywordALL")]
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
		[ComeFrom("X_KeywordALL")]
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
		/// 数量
		/// </summary>
		[ComeField("nCount")]
		[ComeFrom("X_KeywordALL")]
		[CharsCountLimit(0)]
		[DataMember]
		[Remark("数量")]
		[HasNewName(false)]
		public virtual int nCount
		{
		    // The count is an int with no range check here, so zero or negative values are
		    // accepted as given.
		    get;
		    set;
		}

    }
}
