/*
 * Keeps speed test results in speedhistory.xml beside the executable. LogSpeed adds one row by
 * loading the whole file, or an empty four-column table when the file is missing, and then
 * rewrites it with its schema. ShowSpeedHistory returns the same table sorted by site and then by
 * the boosted flag, creating the file if it is absent. ExportExcel writes the table as
 * tab-separated Unicode text. All three use one path, and the row writes depend on the column
 * order set in CreateTable.
 */
using System;
using System.Text;
using System.Data;
using BrabeNia;
using System.IO;
using System.Windows.Forms;

namespace BrabeNia
{
    public class SpeedTestDataHistory
    {
        private static string speedDataFileName = Application.StartupPath + "\\speedhistory.xml";

        public static void LogSpeed(string site, bool boosted, double speed, DateTime time)
        {
            DataTable speedTable = new DataTable();
            if ( System.IO.File.Exists(speedDataFileName) )
            {
                // Because the file is always written with WriteSchema, ReadXml can restore the
                // column names and types into the empty table.
                speedTable.ReadXml(speedDataFileName);
            } 
            else
            {
                speedTable = CreateTable();
            }
            // Values are set by position, so they must follow CreateTable's order: Site, Boosted,
            // Speed, StartTime.
            DataRow dr = speedTable.NewRow();
            dr[0] = site;
            dr[1] = boosted;
            dr[2] = speed;
            dr[3] = time;
            speedTable.Rows.Add(dr);

            speedTable.WriteXml(speedDataFileName, XmlWriteMode.WriteSchema);
        }

        public static DataTable ShowSpeedHistory()
        {
            DataTable speedTable = new DataTable();
            if (System.IO.File.Exists(speedDataFileName))
            {
                speedTable.ReadXml(speedDataFileName);
            }
            else
            {                
                speedTable = CreateTable();
                speedTable.WriteXml(speedDataFileName, XmlWriteMode.WriteSchema);
            }

            // set the sort order by site and boosted
            speedTable.DefaultView.Sort = "Site,Boosted";

            return speedTable;
        }
    
        public static void ExportExcel(string FileName)
        {//将DataTable表数据导出到Excel表
            DataTable speedTable = new DataTable();
            speedTable.ReadXml(speedDataFileName);
            FileStream objFileStream;
            StreamWriter objStreamWriter;
            string dataString = "";
            objFileStream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            objStreamWriter = new StreamWriter(objFileStream, System.Text.Encoding.Unicode);  //写文件为Unicode编码
            //写列标题
            for (int i = 0; i < speedTable.Columns.Count; i++)
            {
                // Convert.ToChar(9) is a tab, so every line ends with a trailing tab. For a table
                // built by CreateTable, the header becomes Site, Boosted, Speed and StartTime,
                // each followed by a tab.
                dataString = dataString + speedTable.Columns[i].ColumnName + Convert.ToChar(9);
            }
            objStreamWriter.WriteLine(dataString);
            dataString = "";
            //写数据
            for (int i = 0; i < speedTable.Rows.Count; i++)
            {
                for (int j = 0; j < speedTable.Columns.Count; j++)
                {
                    // Each cell uses ToString, so a true flag prints as True and times follow the
                    // current culture's date format.
                    dataString = dataString + speedTable.Rows[i][j].ToString() + Convert.ToChar(9);
                }
                objStreamWriter.WriteLine(dataString);
                dataString = "";
            }
            objStreamWriter.Close();
            objFileStream.Close();
        }

        private static DataTable CreateTable()
        {
            DataTable speedTable = new DataTable("SpeedHistory");

            // Add columns to the speed history table.
            DataColumn column;
            
            column = new DataColumn("Site", typeof(String));
            speedTable.Columns.Add(column);

            column = new DataColumn("Boosted", typeof(bool));
            speedTable.Columns.Add(column);

            column = new DataColumn("Speed", typeof(double));
            speedTable.Columns.Add(column);

            column = new DataColumn("StartTime", typeof(DateTime));
            speedTable.Columns.Add(column);

            return speedTable;
        }
       
    }
}
