/*
 * Holds one row of the BaiduSocialHobby table: an integer key nId, an MD5 identifier, a source, a
 * keyword, begin and end dates kept as strings, ten interest and ratio string pairs and an insert
 * time, all as public virtual auto-properties. Each property carries attributes that name its
 * column, which matches the property name, and give a per-column number: 255 on each interest
 * text, 50 on each ratio, 15 on each date. DataMember marks each property for data-contract
 * serialization. A static constructor runs the tokenizer adapter and then FindModel once per
 * application domain, before the type is first used.
 */
using System;
using System.Runtime.Serialization;
using ixnotia.Util;

namespace DataCollect.Models
{
    /// <summary>
    /// Table and PrimaryKey tie the class to the BaiduSocialHobby table with nId as its key.
    /// Serializable and DataContract opt it into two serializers that pick members by different
    /// rules, so a field or property added later must be marked for each one that should carry it.
    /// </summary>
    [Table("BaiduSocialHobby")]
    [PrimaryKey("nId")]
    [Serializable]
    [DataContract]
    public class BaiduSocialHobbyModel
    {
        #region 模型静态构造
        /// <summary>
        /// Leaves nId at 0 and every string property null. Callers set the properties after
        /// construction, and ratio N belongs with interest N, so sRate3 goes with sDesc3.
        /// </summary>
        public BaiduSocialHobbyModel()
        {
        }
        /// <summary>
        /// The runtime calls this once, before the first instance is created or any static member
        /// is touched. If either call throws, every later use of the type fails with
        /// TypeInitializationException for the rest of the application domain.
        /// </summary>
        static BaiduSocialHobbyModel()
        {
            // Runs before FindModel, so anything the adapter prepares is in place by the time
            // FindModel is reached.
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();
            FindModel();
        }
        #endregion

        #region 字段
        /// <summary>
        /// Private fields separate from the auto-properties below. Binary serialization through
        /// Serializable writes all instance fields, these included, while the data-contract
        /// serializer skips them because they lack DataMember.
        /// </summary>
        int m_Mock;
		string role;
		string invocation;
		string @global;
		string _Watcher;
		string bridge;
		string m_Database;
		string repository;
		string dispatcher;
		string info;
		string m_Interpreter;
		string helper;
		string m_Client;
		string m_Product;
		string iterator;
		string m_Callback;
		string _Stub;
		string m_Property;
		string _Dic;
		string m_Exporter;
		string m_Val;
		string _Prototype;
		string m_Object;
		string service;
		string m_Account;
		string m_Tag;
		string m_Filter;
		#endregion

		#region 集合信息
		/// <summary>记录标识</summary>
		[ComeField("nId"), Remark("记录标识"), HasNewName(false), CharsCountLimit(0)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual int nId { get; set; }
		/// <summary>sMd5Id</summary>
		[ComeField("sMd5Id"), Remark("sMd5Id"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sMd5Id { get; set; }
		/// <summary>sFromSrc</summary>
		[ComeField("sFromSrc"), Remark("sFromSrc"), HasNewName(false), CharsCountLimit(30)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sFromSrc { get; set; }
		/// <summary>关键词</summary>
		[ComeField("sKeyword"), Remark("关键词"), HasNewName(false), CharsCountLimit(100)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sKeyword { get; set; }
		/// <summary>开始日期</summary>
		[ComeField("sBeginDate"), Remark("开始日期"), HasNewName(false), CharsCountLimit(15)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sBeginDate { get; set; }
		/// <summary>结束日期</summary>
		[ComeField("sEndDate"), Remark("结束日期"), HasNewName(false), CharsCountLimit(15)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sEndDate { get; set; }
		/// <summary>兴趣1</summary>
		[ComeField("sDesc1"), Remark("兴趣1"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc1 { get; set; }
		/// <summary>占比1</summary>
		[ComeField("sRate1"), Remark("占比1"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate1 { get; set; }
		/// <summary>兴趣2</summary>
		[ComeField("sDesc2"), Remark("兴趣2"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc2 { get; set; }
		/// <summary>占比2</summary>
		[ComeField("sRate2"), Remark("占比2"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate2 { get; set; }
		/// <summary>兴趣3</summary>
		[ComeField("sDesc3"), Remark("兴趣3"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc3 { get; set; }
		/// <summary>占比3</summary>
		[ComeField("sRate3"), Remark("占比3"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate3 { get; set; }
		/// <summary>兴趣4</summary>
		[ComeField("sDesc4"), Remark("兴趣4"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc4 { get; set; }
		/// <summary>占比4</summary>
		[ComeField("sRate4"), Remark("占比4"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate4 { get; set; }
		/// <summary>兴趣5</summary>
		[ComeField("sDesc5"), Remark("兴趣5"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc5 { get; set; }
		/// <summary>占比5</summary>
		[ComeField("sRate5"), Remark("占比5"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate5 { get; set; }
		/// <summary>兴趣6</summary>
		[ComeField("sDesc6"), Remark("兴趣6"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc6 { get; set; }
		/// <summary>占比6</summary>
		[ComeField("sRate6"), Remark("占比6"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate6 { get; set; }
		/// <summary>兴趣7</summary>
		[ComeField("sDesc7"), Remark("兴趣7"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc7 { get; set; }
		/// <summary>占比7</summary>
		[ComeField("sRate7"), Remark("占比7"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate7 { get; set; }
		/// <summary>兴趣8</summary>
		[ComeField("sDesc8"), Remark("兴趣8"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc8 { get; set; }
		/// <summary>占比8</summary>
		[ComeField("sRate8"), Remark("占比8"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate8 { get; set; }
		/// <summary>兴趣9</summary>
		[ComeField("sDesc9"), Remark("兴趣9"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc9 { get; set; }
		/// <summary>占比9</summary>
		[ComeField("sRate9"), Remark("占比9"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate9 { get; set; }
		/// <summary>兴趣10</summary>
		[ComeField("sDesc10"), Remark("兴趣10"), HasNewName(false), CharsCountLimit(255)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sDesc10 { get; set; }
		/// <summary>占比10</summary>
		[ComeField("sRate10"), Remark("占比10"), HasNewName(false), CharsCountLimit(50)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sRate10 { get; set; }
		/// <summary>插入时间</summary>
		[ComeField("sInsertTime"), Remark("插入时间"), HasNewName(false), CharsCountLimit(30)]
		[ComeFrom("BaiduSocialHobby")]
        [DataMember]
		public virtual string sInsertTime { get; set; }
		#endregion

		#region 模型操作
		/// <summary>
		/// A single static slot shared by every instance and every thread. It stays null until
		/// something assigns it.
		/// </summary>
		internal static BaiduSocialHobbyModel CollectModel;

		/// <summary>
		/// Returns true every time, without looking at any state.
		/// </summary>
		internal static bool CustomizeModel() { return true; }
		/// <summary>
		/// Returns null every time, so a caller has to handle a missing model.
		/// </summary>
		internal static BaiduSocialHobbyModel EnableModel() { return null; }
		/// <summary>
		/// Has an empty body, so calling it leaves every model and CollectModel as they were.
		/// </summary>
		internal static void FillModel() { }
		internal static void SortModel() { }
		/// <summary>
		/// Called last by the static constructor; its empty body adds nothing to type
		/// initialization.
		/// </summary>
		internal static void FindModel() {}
		#endregion
    }
}
