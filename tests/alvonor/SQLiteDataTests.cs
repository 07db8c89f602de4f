using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using alvonor;
using ixnotia.Models;
using ixnotia.Util;
using Xunit;

namespace Tests.alvonor
{
    // 与 003 的模型同形：整数主键 nId，int 与 string 列
    [Table("AlvIndex")]
    [PrimaryKey("nId")]
    public class AlvIndexModel
    {
        [ComeFrom("AlvIndex"), CharsCountLimit(0)]
        public virtual int nId { get; set; }
        [ComeFrom("AlvIndex"), CharsCountLimit(100)]
        public virtual string sKeyword { get; set; }
        [ComeFrom("AlvIndex"), CharsCountLimit(0)]
        public virtual int nValue { get; set; }
    }

    // 与 X_KeywordALL 同形：没有主键
    [Table("AlvKeyword")]
    [PrimaryKey("")]
    public class AlvKeywordModel
    {
        public virtual string sKeyword { get; set; }
        public virtual int nCount { get; set; }
    }

    // 带逻辑删除标记列的表
    [Table("AlvFlag")]
    [PrimaryKey("bstautoid")]
    public class AlvFlagModel
    {
        public int bstautoid { get; set; }
        public string name { get; set; }
        public int BST_IsDeleted { get; set; } = 1;
    }

    public class AlvIndexBLL : SQLite_BaseBLL<AlvIndexModel> { }
    public class AlvKeywordBLL : SQLite_BaseBLL<AlvKeywordModel> { }
    public class AlvFlagBLL : SQLite_BaseBLL<AlvFlagModel> { }

    // 全部 SQLite 测试在一个类里：库文件路径是静态设置，类内的测试依次运行；和程序的测试（也用这个设置）不并行
    [Collection("UI")]
    public class SQLiteDataTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty database
        /// file and its own key sequence starting at 1.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), "alv_" + Guid.NewGuid().ToString("N") + ".db");

        public SQLiteDataTests()
        {
            SQLiteHelper.DbFilePath = m_File;
        }

        public void Dispose()
        {
            // Connections are closed before the delete so the file is not still held open.
            SQLiteHelper.CloseMultipleConn();
            File.Delete(m_File);
        }

        /// <summary>
        /// nId is left at 0 so the insert assigns the key.
        /// </summary>
        private static AlvIndexModel Row(string keyword, int value)
        {
            return new AlvIndexModel { sKeyword = keyword, nValue = value };
        }

        private static SQLiteParameter[] Paras(string name, object value)
        {
            return new SQLiteParameter[] { new SQLiteParameter(name, value) };
        }

        /// <summary>
        /// Rows are inserted in argument order. For example, IndexBLL(10, 20, 30) gives ids 1, 2
        /// and 3 with keywords k10, k20 and k30.
        /// </summary>
        private static AlvIndexBLL IndexBLL(params int[] values)
        {
            AlvIndexBLL bll = new AlvIndexBLL();
            foreach (int v in values)
            {
                bll.Insert(Row("k" + v, v));
            }
            return bll;
        }

        // D1：表不存在时建表，插入返回自增主键，读回为 int，新记录在前
        [Fact]
        public void Insert_CreatesTableAndReadsBackIntIds()
        {
            AlvIndexBLL bll = new AlvIndexBLL();
            Assert.Equal(1, bll.Insert(Row("a", 10)));
            Assert.Equal(2, bll.Insert(Row("b", 20)));
            Assert.True(bll.AddList(new List<AlvIndexModel> { Row("c", 30) }, bll.GetTableName()));

            List<AlvIndexModel> list = bll.GetList();
            Assert.Equal(new[] { 3, 2, 1 }, list.Select(m => m.nId));
            Assert.Equal(new[] { "c", "b", "a" }, list.Select(m => m.sKeyword));
            // Because the list is newest first, index 1 is the middle row "b".
            Assert.Equal(20, list[1].nValue);
        }

        // D2：按条件与主键读取、计数、存在
        [Fact]
        public void Read_ByWhereIdCountAndExist()
        {
            AlvIndexBLL bll = IndexBLL(10, 20, 30);

            // The order is newest first, so 30 comes before 20.
            Assert.Equal(new[] { 30, 20 }, bll.GetModelList("", "nValue > @v", "", Paras("@v", 15)).Select(m => m.nValue));
            Assert.Equal(2, bll.GetList("nValue > @v", CommandType.Text, bll.GetTableName(), new SQLiteParameter("@v", 15)).Rows.Count);
            Assert.Equal("k20", bll.GetModelById(2, "").sKeyword);
            // A missing key gives null rather than an exception.
            Assert.Null(bll.GetModelById(9, ""));
            Assert.Null(bll.GetModel<AlvIndexModel>("", "nId = @id", Paras("@id", 9)));
            Assert.Equal(2, bll.GetCount("nValue > @v", Paras("@v", 15)));
            Assert.True(bll.Exist("sKeyword = @k", Paras("@k", "k10")));
            Assert.False(bll.Exist("sKeyword = @k", Paras("@k", "zz")));
            // GetExistType binds its value arguments by position as @param0, @param1 and so on.
            Assert.Equal(EDataExistType.Exist, bll.GetExistType("sKeyword = @param0", "k30"));
            Assert.Equal(EDataExistType.NotExist, bll.GetExistType("sKeyword = @param0", "zz"));
            // The generated clause names its parameter after the column, so the parameter must be
            // @sKeyword.
            Assert.Equal(1, bll.GetCount(WhereClauseEx.GetWhereClause<AlvIndexModel>("sKeyword", EDataQueryType.EqualTo), Paras("@sKeyword", "k10")));
            Assert.Equal(2, bll.GetCount(WhereClauseEx.GetWhereClause<AlvIndexModel>("sKeyword", EDataQueryType.NotEqualTo), Paras("@sKeyword", "k10")));

            // 参数多于一批时分批查询，每批只留本批的参数（列表的末项也去掉）
            string[] names = Enumerable.Range(0, ESQLite.sqliteParamMax).Select(i => "@0_" + i).Concat(new[] { "@1_0" }).ToArray();
            // There are sqliteParamMax parameters with value 1 plus one more with value 2, one
            // over a single batch. The duplicates of 1 must still give one row, and the result is
            // sorted because the batch order is not asserted.
            SQLiteParameter[] ids = names.Select(n => new SQLiteParameter(n, n == "@1_0" ? 2 : 1)).ToArray();
            Assert.Equal(new[] { 1, 2 }, bll.GetModelList("", "nId in (" + string.Join(",", names) + ")", "", ids).Select(m => m.nId).OrderBy(n => n));

            // 结果里没有模型某属性的同名列时，该属性跳过
            DataTable keywords = SQLiteHelper.ExecuteDataTable("select sKeyword from AlvIndex", CommandType.Text, null);
            // The table holds only sKeyword. A count of 3 shows that the missing nId and nValue
            // are skipped, not treated as errors.
            Assert.Equal(3, MySqlDbConvert.DataTableToList<AlvIndexModel>(keywords, "").Count);
            Assert.Equal(3, SQLiteDbConvert.DataTableToList<AlvIndexModel>(keywords, "").Count);
        }

        // D3：按主键修改、按语句批量修改；修改不存在的记录抛出
        [Fact]
        public void Update_ByModelAndBySql()
        {
            AlvIndexBLL bll = IndexBLL(10, 20);

            AlvIndexModel model = bll.GetModelById(1, "");
            model.sKeyword = "changed";
            Assert.True(bll.Update(model, bll.GetTableName()));
            Assert.Equal("changed", bll.GetModelById(1, "").sKeyword);
            // Only the row with the model's key changes.
            Assert.Equal("k20", bll.GetModelById(2, "").sKeyword);

            List<AlvIndexModel> list = bll.GetList();
            list.ForEach(m => m.nValue += 1);
            // Each model's properties bind as @p_<prefix>_<name>, with prefix "x" here. After the
            // +1 the values are 11 and 21, and newest first gives 21, 11.
            Assert.True(bll.UpdateList(list, "update AlvIndex set nValue = @p_x_nValue where nId = @p_x_nId", "x"));
            Assert.Equal(new[] { 21, 11 }, bll.GetList().Select(m => m.nValue));
            // 以 $!num? 结尾的值作为数字代替整个参数
            Assert.True(bll.Update(new AlvIndexModel { nId = 1, sKeyword = "5$!num?" }, "update AlvIndex set nValue = nValue + @p_z_sKeyword where nId = @p_z_nId", "z"));
            // Row 1 held 11 after the list update, so 11 + 5 = 16.
            Assert.Equal(16, bll.GetModelById(1, "").nValue);

            // Assert.Throws needs the exact type, so this must be a plain Exception, not a
            // subclass.
            Assert.Throws<Exception>(() => bll.Update(new AlvIndexModel { nId = 9 }, bll.GetTableName()));
        }

        // D4：按主键、按条件、批量删除；表没有删除标记列时逻辑删除也做物理删除
        [Fact]
        public void Delete_ByIdWhereAndList()
        {
            AlvIndexBLL bll = IndexBLL(10, 20, 30, 40);

            Assert.True(bll.Delete(1));
            Assert.True(bll.Delete("sKeyword = @sKeyword", Paras("@sKeyword", "k20")));
            Assert.Equal(new[] { 4, 3 }, bll.GetList().Select(m => m.nId));
            // The table has no flag column, so no deleted row is kept and the invalid count is 0.
            Assert.Equal(0, bll.GetCount("", new SQLiteParameter[0], EDataQueryType.InValidData));

            Assert.True(bll.DeleteList(new List<int> { 3, 4 }, EDeleteType.PhysicalDelete));
            Assert.Equal(0, bll.GetCount("", new SQLiteParameter[0], EDataQueryType.AllData));
            // Ids that no longer exist make DeleteList throw rather than return false.
            Assert.Throws<Exception>(() => bll.DeleteList(new List<int> { 3 }, EDeleteType.PhysicalDelete));
        }

        // 逻辑删除只置标记：有效/无效/全部数据分别可见，启用后恢复，物理删除才去掉
        [Fact]
        public void LogicalDelete_QueryTypesAndSetRecordActive()
        {
            // The model defaults the flag to 1, the same value SetRecordActive is given to restore
            // a row, so inserted rows count as valid.
            AlvFlagBLL bll = new AlvFlagBLL();
            bll.Insert(new AlvFlagModel { name = "x" });
            bll.Insert(new AlvFlagModel { name = "y" });
            Assert.True(bll.ExistByName("x", "0"));
            Assert.True(bll.ExistByName("x", "1"));
            Assert.False(bll.ExistByName("x", "2"));

            Assert.True(bll.Delete(1, EDeleteType.LogicalDelete));
            SQLiteParameter[] none = new SQLiteParameter[0];
            Assert.Equal(new[] { "y" }, bll.GetList().Select(m => m.name));
            Assert.Equal(1, bll.GetCount("", none, EDataQueryType.InValidData));
            // A logical delete keeps the row, so all data still counts 2.
            Assert.Equal(2, bll.GetCount("", none, EDataQueryType.AllData));
            Assert.Equal(new[] { "x" }, bll.GetDeletedModelList("").Select(m => m.name));
            Assert.True(bll.ExistButIsDeleted("name = @param0", "x"));
            Assert.False(bll.ExistButIsDeleted("name = @param0", "y"));

            // Only the key is set, and that is enough to find the row.
            Assert.True(bll.SetRecordActive(new AlvFlagModel { bstautoid = 1 }, 1));
            Assert.Equal(2, bll.GetList().Count);

            Assert.True(bll.Delete(2, EDeleteType.PhysicalDelete));
            Assert.Equal(1, bll.GetCount("", none, EDataQueryType.AllData));
        }

        // 没有主键的表（X_KeywordALL 同形）：插入返回行数，读取不按主键排序，存在判断后按语句修改
        [Fact]
        public void NoPrimaryKey_InsertAndRead()
        {
            AlvKeywordBLL bll = new AlvKeywordBLL();
            // Without a primary key, Insert returns the affected row count, so both calls return 1
            // instead of an id.
            Assert.Equal(1, bll.Insert(new AlvKeywordModel { sKeyword = "a", nCount = 3 }));
            Assert.Equal(1, bll.Insert(new AlvKeywordModel { sKeyword = "b", nCount = 4 }));

            // Without a key there is no id order, so the values are sorted before comparing.
            Assert.Equal(new[] { 3, 4 }, bll.GetList().Select(m => m.nCount).OrderBy(n => n));
            Assert.Equal(1, bll.GetCount("nCount > @n", Paras("@n", 3)));

            // 没有主键时按全部字段判断记录是否存在，再按语句修改
            Assert.True(bll.Update(new AlvKeywordModel { sKeyword = "a", nCount = 3 }, "update AlvKeyword set nCount = 9 where sKeyword = @p__sKeyword", ""));
            // The parameter prefix is empty, which gives the double underscore in @p__sKeyword.
            Assert.Equal(new[] { 4, 9 }, bll.GetList().Select(m => m.nCount).OrderBy(n => n));
            // Row "a" now holds 9, so the model ("a", 3) no longer matches on every field and the
            // update throws.
            Assert.Throws<Exception>(() => bll.Update(new AlvKeywordModel { sKeyword = "a", nCount = 3 }, "update AlvKeyword set nCount = 9", ""));
        }

        // 事务模式：批量插入有一条失败则全部不保存；批量删除一起提交
        [Fact]
        public void Transaction_AllOrNothing()
        {
            // This setting is global, so it is reset in finally and later tests run without
            // transactions.
            AppConfig.IsUseTransaction = true;
            try
            {
                AlvIndexBLL bll = new AlvIndexBLL();
                // The null item fails the batch, and the earlier row "a" is rolled back with it.
                Assert.False(bll.AddList(new List<AlvIndexModel> { Row("a", 1), null }, bll.GetTableName()));
                Assert.Empty(bll.GetList());

                Assert.True(bll.AddList(new List<AlvIndexModel> { Row("a", 1), Row("b", 2) }, bll.GetTableName()));
                Assert.Equal(2, bll.GetList().Count);

                Assert.True(bll.DeleteList(bll.GetList().Select(m => m.nId).ToList(), EDeleteType.PhysicalDelete));
                Assert.Empty(bll.GetList());
            }
            finally
            {
                AppConfig.IsUseTransaction = false;
            }
        }

        // 后台写入线程并发插入（RedirectIOThd 的三个写线程）：每行都保存，主键不重复
        [Fact]
        public void ConcurrentInserts_AllStored()
        {
            // One instance is built on the test thread before the writers start, so any first-use
            // setup in the constructor runs once and not in a race.
            new AlvIndexBLL();
            Task[] tasks = Enumerable.Range(0, 3).Select(t => Task.Run(() =>
            {
                AlvIndexBLL bll = new AlvIndexBLL();
                for (int i = 0; i < 20; i++)
                {
                    bll.Insert(Row("t" + t, i));
                }
            })).ToArray();
            Task.WaitAll(tasks);

            List<AlvIndexModel> list = new AlvIndexBLL().GetList();
            Assert.Equal(60, list.Count);
            // 3 tasks × 20 rows = 60, and the ids must be exactly 1..60, with no gap and no
            // duplicate.
            Assert.Equal(Enumerable.Range(1, 60), list.Select(m => m.nId).OrderBy(n => n));
        }
    }
}
