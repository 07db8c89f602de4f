/*
 * Describes one row of the BaiduSearchIndex table as a plain data object. The class attributes
 * name the table and the primary key column nId. Each column has a private field and a virtual
 * property, and the attributes on each property give its source table, column name, character
 * limit and remark. The same twenty properties carry DataMember, so they travel together whether
 * the object is stored or sent. The static constructor runs the adapter's ManageMethod and then
 * MapModel before the type is first used. The rest of the class is static helpers with fixed
 * results or empty bodies.
 */
using ixnotia.Util;
// 此代码由系统自动生成，建议不要手动修改

using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    /// <summary>
    /// Serializable lets field-based formatters write the private fields below. DataContract makes
    /// DataContractSerializer include only members marked DataMember, and all twenty properties are
    /// marked, so the two routes write the same data. The static members at the end are not written
    /// by either route.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [Table("BaiduSearchIndex")]
    [PrimaryKey("nId")]
    public class BaiduSearchIndexModel
    {
        #region 字段
        /// <summary>
        /// Each field is read and written only through its matching property. Fields hold language
        /// defaults until set: int fields start at 0 and string fields start at null, so an
        /// unloaded row reads as 0 and null rather than failing.
        /// </summary>
        private int _nId;
        private string _sMd5Id;
        private string _sFromSrc;
        private string _sKeyword;
        private string _sArea;
        /// <summary>
        /// The cycle type is kept as a bare int. Nothing here limits its range or ties it to a set
        /// of known values, so any int is accepted.
        /// </summary>
        private int _nCycleType;
        /// <summary>
        /// The begin and end dates are stored as text, not DateTime. No parsing or format check
        /// happens on assignment, so whatever string a caller supplies is kept unchanged.
        /// </summary>
        private string _sBeginDate;
        private string _sEndDate;
        /// <summary>
        /// The four index values (overall, PC, mobile and news) are independent ints. No setter
        /// computes one from the others, so a caller that needs a sum or a consistency check must
        /// do it elsewhere.
        /// </summary>
        private int _nALL;
        private int _nPC;
        private int _nWISE;
        private int _nFEED;
        /// <summary>
        /// Year, month and week are set independently of sBeginDate and sEndDate. Changing a date
        /// string does not update these numbers, and changing these numbers does not update the
        /// strings.
        /// </summary>
        private int _nYear;
        private int _nMonth;
        private int _nWeek;
        private string _sFieldEx1;
        private string _sFieldEx2;
        private string _sFieldEx3;
        private string _sDebugFlag;
        private string _sInsertTime;
        #endregion

        #region 属性
        /// <summary>
        /// 数据表字段nId，属性类型：int(不可空)，备注：记录标识
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nId")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("记录标识")]
        [DataMember()]
        public virtual int nId
        {
            // The getters and setters are plain pass-throughs to the backing field. Because the
            // properties are virtual, a derived class can override them to add behaviour. The
            // number in CharsCountLimit matches the nvarchar length in the summary, and it is 0
            // for int columns.
            get
            {
                return this._nId;
            }
            set
            {
                this._nId = value;
            }
        }

        /// <summary>
        /// 数据表字段sMd5Id，属性类型：nvarchar(可空,50)
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sMd5Id")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [Remark("sMd5Id")]
        [DataMember()]
        public virtual string sMd5Id
        {
            // The setter stores the string exactly as given, with no trimming or length check. A
            // value longer than the 50 characters declared in CharsCountLimit is kept in memory as
            // is.
            get
            {
                return this._sMd5Id;
            }
            set
            {
                this._sMd5Id = value;
            }
        }

        /// <summary>
        /// 数据表字段sFromSrc，属性类型：nvarchar(可空,30)
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sFromSrc")]
        [CharsCountLimit(30)]
        [HasNewName(false)]
        [Remark("sFromSrc")]
        [DataMember()]
        public virtual string sFromSrc
        {
            // Like the other text columns, this one accepts null and any length. The declared
            // limit of 30 only travels with the attribute and is not checked in this accessor.
            get
            {
                return this._sFromSrc;
            }
            set
            {
                this._sFromSrc = value;
            }
        }

        /// <summary>
        /// 数据表字段sKeyword，属性类型：nvarchar(可空,100)，备注：关键词
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sKeyword")]
        [CharsCountLimit(100)]
        [HasNewName(false)]
        [Remark("关键词")]
        [DataMember()]
        public virtual string sKeyword
        {
            get
            {
                return this._sKeyword;
            }
            set
            {
                this._sKeyword = value;
            }
        }

        /// <summary>
        /// 数据表字段sArea，属性类型：nvarchar(可空,30)，备注：区域
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sArea")]
        [CharsCountLimit(30)]
        [HasNewName(false)]
        [Remark("区域")]
        [DataMember()]
        public virtual string sArea
        {
            get
            {
                return this._sArea;
            }
            set
            {
                this._sArea = value;
            }
        }

        /// <summary>
        /// 数据表字段nCycleType，属性类型：int(可空)，备注：周期类型
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nCycleType")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("周期类型")]
        [DataMember()]
        public virtual int nCycleType
        {
            get
            {
                return this._nCycleType;
            }
            set
            {
                this._nCycleType = value;
            }
        }

        /// <summary>
        /// 数据表字段sBeginDate，属性类型：nvarchar(可空,15)，备注：开始日期
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sBeginDate")]
        [CharsCountLimit(15)]
        [HasNewName(false)]
        [Remark("开始日期")]
        [DataMember()]
        public virtual string sBeginDate
        {
            get
            {
                return this._sBeginDate;
            }
            set
            {
                this._sBeginDate = value;
            }
        }

        /// <summary>
        /// 数据表字段sEndDate，属性类型：nvarchar(可空,15)，备注：结束日期
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sEndDate")]
        [CharsCountLimit(15)]
        [HasNewName(false)]
        [Remark("结束日期")]
        [DataMember()]
        public virtual string sEndDate
        {
            get
            {
                return this._sEndDate;
            }
            set
            {
                this._sEndDate = value;
            }
        }

        /// <summary>
        /// 数据表字段nALL，属性类型：int(可空)，备注：综合指数
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nALL")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("综合指数")]
        [DataMember()]
        public virtual int nALL
        {
            get
            {
                return this._nALL;
            }
            set
            {
                this._nALL = value;
            }
        }

        /// <summary>
        /// 数据表字段nPC，属性类型：int(可空)，备注：PC指数
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nPC")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("PC指数")]
        [DataMember()]
        public virtual int nPC
        {
            get
            {
                return this._nPC;
            }
            set
            {
                this._nPC = value;
            }
        }

        /// <summary>
        /// 数据表字段nWISE，属性类型：int(可空)，备注：移动指数
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nWISE")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("移动指数")]
        [DataMember()]
        public virtual int nWISE
        {
            get
            {
                return this._nWISE;
            }
            set
            {
                this._nWISE = value;
            }
        }

        /// <summary>
        /// 数据表字段nFEED，属性类型：int(可空)，备注：资讯指数
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nFEED")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("资讯指数")]
        [DataMember()]
        public virtual int nFEED
        {
            get
            {
                return this._nFEED;
            }
            set
            {
                this._nFEED = value;
            }
        }

        /// <summary>
        /// 数据表字段nYear，属性类型：int(可空)，备注：年份
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nYear")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("年份")]
        [DataMember()]
        public virtual int nYear
        {
            get
            {
                return this._nYear;
            }
            set
            {
                this._nYear = value;
            }
        }

        /// <summary>
        /// 数据表字段nMonth，属性类型：int(可空)，备注：月份
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nMonth")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("月份")]
        [DataMember()]
        public virtual int nMonth
        {
            get
            {
                return this._nMonth;
            }
            set
            {
                this._nMonth = value;
            }
        }

        /// <summary>
        /// 数据表字段nWeek，属性类型：int(可空)，备注：周次
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("nWeek")]
        [CharsCountLimit(0)]
        [HasNewName(false)]
        [Remark("周次")]
        [DataMember()]
        public virtual int nWeek
        {
            get
            {
                return this._nWeek;
            }
            set
            {
                this._nWeek = value;
            }
        }

        /// <summary>
        /// 数据表字段sFieldEx1，属性类型：nvarchar(可空,50)，备注：扩展字段1
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sFieldEx1")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [Remark("扩展字段1")]
        [DataMember()]
        public virtual string sFieldEx1
        {
            // The three extension columns share one shape: a nullable nvarchar of 50 with a
            // pass-through property. The code gives them no fixed meaning, so the meaning of each
            // value depends on whoever writes it.
            get
            {
                return this._sFieldEx1;
            }
            set
            {
                this._sFieldEx1 = value;
            }
        }

        /// <summary>
        /// 数据表字段sFieldEx2，属性类型：nvarchar(可空,50)，备注：扩展字段2
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sFieldEx2")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [Remark("扩展字段2")]
        [DataMember()]
        public virtual string sFieldEx2
        {
            get
            {
                return this._sFieldEx2;
            }
            set
            {
                this._sFieldEx2 = value;
            }
        }

        /// <summary>
        /// 数据表字段sFieldEx3，属性类型：nvarchar(可空,50)，备注：扩展字段3
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sFieldEx3")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [Remark("扩展字段3")]
        [DataMember()]
        public virtual string sFieldEx3
        {
            get
            {
                return this._sFieldEx3;
            }
            set
            {
                this._sFieldEx3 = value;
            }
        }

        /// <summary>
        /// 数据表字段sDebugFlag，属性类型：nvarchar(可空,50)，备注：调试标记
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sDebugFlag")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [Remark("调试标记")]
        [DataMember()]
        public virtual string sDebugFlag
        {
            get
            {
                return this._sDebugFlag;
            }
            set
            {
                this._sDebugFlag = value;
            }
        }

        /// <summary>
        /// 数据表字段sInsertTime，属性类型：nvarchar(可空,30)，备注：插入时间
        /// </summary>
        [ComeFrom("BaiduSearchIndex")]
        [ComeField("sInsertTime")]
        [CharsCountLimit(30)]
        [HasNewName(false)]
        [Remark("插入时间")]
        [DataMember()]
        public virtual string sInsertTime
        {
            // The insert time is stored as text of up to 30 characters. This property does not
            // fill it in automatically when a row is created or saved.
            get
            {
                return this._sInsertTime;
            }
            set
            {
                this._sInsertTime = value;
            }
        }
        #endregion
        #region for manage
        private static BaiduSearchIndexModel InsertModel = null;
        /// <summary>
        /// This always returns the constant true, whatever the state of the class.
        /// </summary>
        internal static bool IncludeModel()
        {
            return true;
        }
        /// <summary>
        /// This always returns null and never builds an instance, so any caller has to handle a
        /// null result.
        /// </summary>
        internal static BaiduSearchIndexModel PrepareModel()
        {
            return null;
        }
        /// <summary>
        /// The runtime runs this static constructor once per application domain, before the first
        /// instance is created or any static member is used. The calls run in order: ManageMethod
        /// first, then MapModel. If either call throws, type initialization fails, and every later
        /// use of BaiduSearchIndexModel raises TypeInitializationException.
        /// </summary>
        static BaiduSearchIndexModel()
        {
            BaiduIndexApp.Adapter.DicTokenizerAdapter.ManageMethod();
            MapModel();
        }
        /// <summary>
        /// The body is empty, so calling this method has no effect.
        /// </summary>
        internal static void ManageModel()
        {
        }
        /// <summary>
        /// The body is empty, so calling this method has no effect.
        /// </summary>
        internal static void StartModel()
        {
        }
        /// <summary>
        /// This is the method the static constructor calls second. With an empty body, that call
        /// does nothing beyond completing type initialization.
        /// </summary>
        internal static void MapModel()
        {
        }
        #endregion
    }
}
