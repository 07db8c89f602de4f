/*
 * Describes one row of the BaiduGraphIndex table as a plain data class: a keyword with a related
 * keyword, a date range, year, month and week parts, and three integer search measures. Every
 * instance property carries the same attribute set: a column name, the source table, a description
 * and a character limit. This lets table mapping and serialization code read the layout through
 * reflection. The class holds no logic, so any checks on the values happen wherever these
 * attributes are read.
 */
using ixnotia.Util;
using DataCollect.CCL;
using System;
using System.Runtime.Serialization;
using static DataCollect.CCL.IFieldAccess;

namespace DataCollect.Models
{
    /// <summary>
    /// Both [Serializable] and [DataContract] are applied, so the class works with runtime
    /// serialization and with DataContractSerializer. The data contract covers only the members
    /// tagged [DataMember].
    /// </summary>
    [Serializable]
    [DataContract]
    [Table("BaiduGraphIndex")]
    [PrimaryKey("nId")]
    public class BaiduGraphIndexModel
    {

        /// <summary>
        /// nId is the key named by the class-level PrimaryKey attribute. As an int it reads 0 until
        /// it is set.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("记录标识")]
        [ComeField("nId")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nId { get; set; }
        [DataMember]
        [HasNewName(false)]
        [Remark("sMd5Id")]
        [ComeField("sMd5Id")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(50)]
        public virtual string sMd5Id { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("sFromSrc")]
        [ComeField("sFromSrc")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(30)]
        public virtual string sFromSrc { get; set; }


        [DataMember]
        [HasNewName(false)]
        [Remark("关键词")]
        [ComeField("sKeyword")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(100)]
        public virtual string sKeyword { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("相关词")]
        [ComeField("sRelaKW")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(100)]
        public virtual string sRelaKW { get; set; }

        /// <summary>
        /// The begin and end dates are kept as strings limited to 15 characters, not as DateTime.
        /// Nothing here parses them or checks that the begin date comes before the end date.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("开始日期")]
        [ComeField("sBeginDate")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(15)]
        public virtual string sBeginDate { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("结束日期")]
        [ComeField("sEndDate")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(15)]
        public virtual string sEndDate { get; set; }

        /// <summary>
        /// nPv, nRatio and nSim are ints, so the change rate and the similarity hold whole numbers
        /// only.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("搜索热度")]
        [ComeField("nPv")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nPv { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("搜索变化率")]
        [ComeField("nRatio")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nRatio { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("搜索相似度")]
        [ComeField("nSim")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nSim { get; set; }

        /// <summary>
        /// Year, month and week are stored apart from the date strings, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("年份")]
        [ComeField("nYear")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]//年份
        public virtual int nYear { get; set; }


        [DataMember]
        [HasNewName(false)]
        [Remark("月份")]
        [ComeField("nMonth")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nMonth { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("nWeek")]
        [ComeField("nWeek")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(0)]
        public virtual int nWeek { get; set; }
        /// <summary>
        /// The three extension columns are free-form strings of up to 50 characters each.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("扩展字段1")]
        [ComeField("sFieldEx1")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(50)]
        public virtual string sFieldEx1 { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("扩展字段2")]
        [ComeField("sFieldEx2")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(50)]
        public virtual string sFieldEx2 { get; set; }

        [DataMember]
        [HasNewName(false)]
        [Remark("扩展字段3")]
        [ComeField("sFieldEx3")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(50)]
        public virtual string sFieldEx3 { get; set; }


        [DataMember]
        [HasNewName(false)]
        [Remark("调试标记")]
        [ComeField("sDebugFlag")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(50)]
        public virtual string sDebugFlag { get; set; }

        /// <summary>
        /// The insert time is also a string, limited to 30 characters.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("插入时间")]
        [ComeField("sInsertTime")]
        [ComeFrom("BaiduGraphIndex")]
        [CharsCountLimit(30)]
        public virtual string sInsertTime { get; set; }

        /// <summary>
        /// OrderModel is static and has no [DataMember], so it is shared by all instances, stays
        /// null until assigned, and is never part of a serialized row.
        /// </summary>
        internal static BaiduGraphIndexModel OrderModel;
    }
}
