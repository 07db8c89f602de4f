using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// DataTableのCreateDataTableヘルパーインターフェースを提供します
/// </summary>
public class DataTableCreateHelper
{
    internal static DataTableCreateHelper WriteProperty;
    /// <summary>
    /// DataTableを作成する(型リスト)
    /// </summary>
    /// <param name="columns">TColumnModel</param>
    public static DataTable CreateDataTable(List<TColumnModel> columns)
    {
        // Builds one column per TColumnModel in list order, named by sFieldName and captioned by
        // sCaption. An empty list yields a table with no columns, and a repeated field name makes
        // Columns.Add throw DuplicateNameException.
        int col_Index = 0;
        DataTable dtResult = null;

        //データテーブル
        dtResult = new DataTable();

        //１列目にフォーマットを設ける。
        DataColumn dcInit = new DataColumn();
        foreach (TColumnModel item in columns)
        {
            //最初の１行目の場合　テーブルの１列目にデータカラム生成
            if (col_Index == 0)
            {
                // Both branches give the same result: the first column gets its name through the
                // constructor, and the others get it through ColumnName.
                dcInit = new DataColumn(item.sFieldName);
                dcInit.Caption = item.sCaption;
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == columns.Count - 1)
                {
                    // A MaxLength of -1 means no limit. Only the last column gets it, and every
                    // other column is capped at 255 characters. With a single column, index 0 is
                    // also the last, so that column is unlimited.
                    dcInit.MaxLength = -1;
                }
                else
                {
                    // MaxLength is enforced only for string columns, and these columns keep the
                    // default string type.
                    dcInit.MaxLength = 255;
                }
                dtResult.Columns.Add(dcInit);
            }
            else
            {
                //最初の行以外のとき
                //新しいデータカラムを生成
                dcInit = new DataColumn();
                //項目名
                dcInit.ColumnName = item.sFieldName;
                //項目キャプション
                dcInit.Caption = item.sCaption;
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == columns.Count - 1)
                {
                    dcInit.MaxLength = -1;
                }
                else
                {
                    dcInit.MaxLength = 255;
                }

                //テーブルにデータカラムを追加
                dtResult.Columns.Add(dcInit);
            }

            //カラム数を加算
            col_Index += 1;
        }
        return dtResult;
    }
    /// <summary>
    /// DataTableを作成する(型リスト)
    /// </summary>
    /// <param name="colCount">列数</param>
    public static DataTable CreateDataTable(int colCount, int secondY, Func<int, string> res)
    {
        // Creates colCount columns named Column_0, Column_1, … and captioned 項目_0, 項目_1, ….
        // For 3 columns, Column_0 and Column_1 are capped at 255 and Column_2 is unlimited. A
        // count of zero or less yields no columns.
        int col_Index = 0;
        DataTable dtResult = null;

        //データテーブル
        dtResult = new DataTable();

        //１列目にフォーマットを設ける。
        DataColumn dcInit = new DataColumn();
        for (int i = 0; i < colCount; i++)
        {
            //最初の１行目の場合　テーブルの１列目にデータカラム生成
            if (col_Index == 0)
            {
                dcInit = new DataColumn($"Column_{i}");
                dcInit.Caption = $"項目_{i}";
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == colCount - 1)
                {
                    dcInit.MaxLength = -1;
                }
                else
                {
                    dcInit.MaxLength = 255;
                }
                dtResult.Columns.Add(dcInit);
            }
            else
            {
                //最初の行以外のとき
                //新しいデータカラムを生成
                dcInit = new DataColumn();
                //項目名
                dcInit.ColumnName = $"Column_{i}";
                //項目キャプション
                dcInit.Caption = $"項目_{i}";
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == colCount - 1)
                {
                    dcInit.MaxLength = -1;
                }
                else
                {
                    dcInit.MaxLength = 255;
                }

                //テーブルにデータカラムを追加
                dtResult.Columns.Add(dcInit);
            }

            //カラム数を加算
            col_Index += 1;
        }
        return dtResult;
    }

    /// <summary>
    /// DataTableを作成する(列数)
    /// </summary>
    /// <param name="colCount">列数</param>
    /// <param name="getFieldName">Fieldアロー関数</param>
    public static DataTable CreateDataTable(int colCount, Func<int, string> getFieldName = null)
    {
        // getFieldName maps the zero-based index to a column name, and without it the name is
        // Column_{i}. Captions are always 項目_{i}, whatever getFieldName returns. Names from
        // getFieldName must be distinct, or Columns.Add throws DuplicateNameException.
        int col_Index = 0;
        DataTable dtResult = null;

        //データテーブル
        dtResult = new DataTable();

        //１列目にフォーマットを設ける。
        DataColumn dcInit = new DataColumn();
        for (int i = 0; i < colCount; i++)
        {
            //最初の１行目の場合　テーブルの１列目にデータカラム生成
            if (col_Index == 0)
            {
                dcInit = new DataColumn(getFieldName != null ? getFieldName(i) : $"Column_{i}");
                dcInit.Caption = $"項目_{i}";
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == colCount - 1)
                {
                    dcInit.MaxLength = -1;
                }
                else
                {
                    dcInit.MaxLength = 255;
                }
                dtResult.Columns.Add(dcInit);
            }
            else
            {
                //最初の行以外のとき
                //新しいデータカラムを生成
                dcInit = new DataColumn();
                //項目名
                dcInit.ColumnName = getFieldName != null ? getFieldName(i) : $"Column_{i}";
                //項目キャプション
                dcInit.Caption = $"項目_{i}";
                ///最後列の場合のみ、文字列列幅を制限しない
                if (col_Index == colCount - 1)
                {
                    dcInit.MaxLength = -1;
                }
                else
                {
                    dcInit.MaxLength = 255;
                }

                //テーブルにデータカラムを追加
                dtResult.Columns.Add(dcInit);
            }

            //カラム数を加算
            col_Index += 1;
        }
        return dtResult;
    }

    /// <summary>
    /// DataTableを作成する(型リスト)
    /// </summary>
    /// <param name="fieldNames">列指示文字列List</param>
    public static DataTable CreateDataTable(List<string> fieldNames)
    {
        // 各文字列を列名とする
        return CreateDataTable(fieldNames.Count, x => fieldNames[x]);
    }

    public DataTableCreateHelper()
    {
    }

    internal static void AwakeProperty()
    {
    }

    internal static void ViewProperty()
    {
    }

    internal static bool PostProperty()
    {
        return true;
    }

    internal static DataTableCreateHelper ResolveProperty()
    {
        return null;
    }

    internal static void CloneProperty()
    {
    }

    internal static void PopProperty()
    {
    }
}
