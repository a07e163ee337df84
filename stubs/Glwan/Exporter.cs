// Stand-in for Glwan.Utils.Exporter (not served by any registry): writes the title rows and one
// row a data item to an .xlsx workbook at Exporter.exporterPath, the file format left to NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Glwan.Utils.Exporter
{
    public class Column
    {
        public string field { get; set; }
        public string title { get; set; }
    }

    public class Exporter
    {
        public static string exporterPath;

        private List<List<Column>> titles;
        private IEnumerable data;
        private IWorkbook workbook;

        public Exporter Title(List<List<Column>> titles)
        {
            this.titles = titles;
            return this;
        }

        public Exporter Data(IEnumerable data)
        {
            this.data = data;
            return this;
        }

        /// <summary>
        /// Builds the workbook; the screens only ask for xlsx.
        /// </summary>
        public Exporter Export(string type)
        {
            this.workbook = new XSSFWorkbook();
            ISheet sheet = this.workbook.CreateSheet();
            foreach (List<Column> titleRow in this.titles)
            {
                this.AddRow(sheet, titleRow.Select(column => column.title));
            }
            List<Column> fields = this.titles.Last();
            foreach (object item in this.data)
            {
                this.AddRow(sheet, fields.Select(column => Convert.ToString(item.GetType().GetProperty(column.field).GetValue(item))));
            }
            return this;
        }

        private void AddRow(ISheet sheet, IEnumerable<string> values)
        {
            IRow row = sheet.CreateRow(sheet.PhysicalNumberOfRows);
            int cell = 0;
            foreach (string value in values)
            {
                row.CreateCell(cell++).SetCellValue(value);
            }
        }

        /// <summary>
        /// Writes the workbook to exporterPath: false when the file cannot be written.
        /// </summary>
        public bool Download()
        {
            try
            {
                using (FileStream stream = File.Create(exporterPath))
                {
                    this.workbook.Write(stream);
                }
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
