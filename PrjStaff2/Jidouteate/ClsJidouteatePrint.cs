/*
 * Maps each report kind to a fixed set of typed columns and returns a new, empty DataTable holding
 * them. A single switch picks the column array, and the table reference doubles as the success
 * flag: the default branch clears it, so the AddRange step is skipped and null is returned.
 * Nothing is cached or shared between calls, so each call hands back an independent table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using PrjStaff2.DB;
using PrjStaff2.Ini;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// Builds empty DataTables whose column names and types match the fields the report layouts
    /// bind to.
    /// </summary>
    static class  ClsJidouteatePrint
    {
        /// <summary>
        /// Returns a table with no rows and only the columns that the given report uses. An
        /// unlisted ReportName returns null, and callers must check for that before filling rows.
        /// Both the normal and the 臨時 variants of 内訳書 and 支払通知書 share one layout.
        /// </summary>
        public static DataTable Get_Report_Tablelayout(ReportName reportName)
        {
            //init
            DataTable dataTable = new DataTable();

            //Column 分ける
            DataColumn[] dataColumns = null;
            // Column names are matched by name against the report definitions, so renaming one
            // here breaks that binding even though this code still compiles.
            switch (reportName)
            {
                // This staff layout has seven columns. Its birthday column is typed DateTime, so
                // assigning text that does not convert to a date throws ArgumentException when the
                // row is filled, while DBNull is accepted.
                case ReportName.受給台帳表_職員:
                    // The arrays are built fresh inside each call. A DataColumn can belong to only
                    // one DataTable, so if these columns were shared across calls, a second
                    // AddRange would throw.
                    dataColumns = new DataColumn[]
                        {
                            new DataColumn{ColumnName = "SyokuinNo", DataType = typeof(string)},
                            new DataColumn{ColumnName = "SyokuinName", DataType = typeof(string)},
                            new DataColumn{ColumnName = "SyokuinKana", DataType = typeof(string)},
                            new DataColumn{ColumnName = "BirthdayYMDCast", DataType = typeof(DateTime)},
                            new DataColumn{ColumnName = "PostCD", DataType = typeof(string)},
                            new DataColumn{ColumnName = "Address", DataType = typeof(string)},
                            new DataColumn{ColumnName = "Tel", DataType = typeof(string)},
                        };
                    break;
                // Of the five columns here, SyokuinNo is the only one shared with the 受給台帳表_職員
                // layout. Jido_Pcount is typed int, so it must be given a number or DBNull.
                case ReportName.受給台帳表_児童:
                    dataColumns = new DataColumn[]
                        {
                            new DataColumn{ColumnName = "SyokuinNo", DataType = typeof(string)},
                            new DataColumn{ColumnName = "Jido_Name", DataType = typeof(string)},
                            new DataColumn{ColumnName = "Zokugara", DataType = typeof(string)},
                            new DataColumn{ColumnName = "Jido_BirthdayCast", DataType = typeof(DateTime)},
                            new DataColumn{ColumnName = "Jido_Pcount", DataType = typeof(int)},
                        };
                    break;
                // A single-column table. SyokuinNo is the one column that every layout in this
                // switch contains.
                case ReportName.受給台帳_裏:
                    dataColumns = new DataColumn[]
                        {
                            new DataColumn { ColumnName = "SyokuinNo", DataType = typeof(string) }
                        }; 
                    break;
                // This is the widest layout, with 38 columns. "No" is typed string despite its
                // name, and both Nendo and NendoWa are int. Birthday and BirthdayCast are separate
                // DateTime columns and are filled independently.
                case ReportName.計算書:
                    // Month columns start at 02 and end at 01, following the order of the
                    // Teate2..Teate12, Teate1 fields read in ClsJidouteateDB. The three SikyuM and
                    // Ymd pairs correspond to the ShiharaiDay6, 10 and 2 payment dates.
                    dataColumns = new DataColumn[] 
                        { 
                            new DataColumn { ColumnName = "NendoWa", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Nendo", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SyokuinNo", DataType = typeof(string) },
                            new DataColumn { ColumnName = "SyokuinName", DataType = typeof(string) },
                            new DataColumn { ColumnName = "SyokunenKubun", DataType = typeof(int) },
                            new DataColumn { ColumnName = "No", DataType = typeof(string) },
                            new DataColumn { ColumnName = "HifuyousyaName", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Birthday", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "ZokugaraCD", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Zokugara", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Nenrei", DataType = typeof(int) },
                            new DataColumn { ColumnName = "NenreiInfo", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Etc", DataType = typeof(string) },
                            new DataColumn { ColumnName = "FuyouTeateUM", DataType = typeof(string) },
                            new DataColumn { ColumnName = "TokureiKyufuUM", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Month02", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month03", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month04", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month05", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month06", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month07", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month08", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month09", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month10", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month11", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month12", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month01", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM06", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM10", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM02", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuYear", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Ninsu", DataType = typeof(int) },
                            new DataColumn { ColumnName = "M06Ymd", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "M10Ymd", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "M02Ymd", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "BirthdayCast", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "JidosuSum", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuSum", DataType = typeof(int) },
                        };
                    break;
                // Month01 here is the first of four columns, whereas in 計算書 it is the last of
                // twelve. Month values therefore cannot be copied between these two tables by
                // matching column names.
                case ReportName.内訳書:
                // This case falls through to the same array, so the 臨時 table is identical to the
                // normal one. Whatever distinguishes a 臨時 print has to come from row values, not
                // from the columns.
                case ReportName.内訳書_臨時:
                    // This layout holds only four month columns and a single SikyuM, which means
                    // it covers one payment period rather than the whole year.
                    dataColumns = new DataColumn[]
                        {
                            new DataColumn { ColumnName = "SyokuinNo", DataType = typeof(string) },
                            new DataColumn { ColumnName = "SyokuinName", DataType = typeof(string) },
                            new DataColumn { ColumnName = "HifuyousyaName", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Etc", DataType = typeof(string) },
                            new DataColumn { ColumnName = "Month01", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month02", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month03", DataType = typeof(int) },
                            new DataColumn { ColumnName = "Month04", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM", DataType = typeof(int) },
                            new DataColumn { ColumnName = "BirthdayCast", DataType = typeof(DateTime) },
                            new DataColumn { ColumnName = "SikyuSum", DataType = typeof(int) },
                        };
                    break;
                // Nendo, SyokuinNo, SyokuinName and the three SikyuM06/10/02 columns have the same
                // names and types as in 計算書, so those six values can be copied across by column
                // name. BunsyoNo appears only in this layout.
                case ReportName.支払通知書:
                // Like the 内訳書 pair, the 臨時 notice falls through and gets exactly the same seven
                // columns as the normal notice.
                case ReportName.支払通知書_臨時:
                    dataColumns = new DataColumn[]
                        {
                            new DataColumn { ColumnName = "Nendo", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SyokuinNo", DataType = typeof(string) },
                            new DataColumn { ColumnName = "SyokuinName", DataType = typeof(string) },
                            new DataColumn { ColumnName = "SikyuM06", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM10", DataType = typeof(int) },
                            new DataColumn { ColumnName = "SikyuM02", DataType = typeof(int) },
                            new DataColumn { ColumnName = "BunsyoNo", DataType = typeof(int) },
                        };
                    break;
                // A new DataTable has already been created above, and it is dropped here. Adding a
                // ReportName value without adding a case therefore yields null at runtime, not a
                // compile error.
                default:
                    // Setting dataTable to null is what keeps AddRange from running with a null
                    // column array.
                    dataTable = null;
                    break;
            }

            //Column 作成
            if (dataTable != null)
            {
                // AddRange keeps the array order, and that order becomes the column order in the
                // report table.
                dataTable.Columns.AddRange(dataColumns);
            }
            // For every listed report, the result is a new, unattached table with zero rows, so a
            // caller can add rows or columns without affecting tables returned by other calls.
            return dataTable;
        }
    }
}
