// Stand-in for the DevExpress reports (XtraReports) and for the printer, which no registry
// serves: a report renders its document as text, each label in order, a bound label showing that
// field of the first row of the report's data; PrintDialog sends the text to the printer
// stand-in, the file that the PrinterFile setting names, or standard output when it names none.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        /// <summary>A DataTable, or a DataSet whose table DataMember names.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public List<Band> Bands { get; } = new List<Band>();

        public string RenderText()
        {
            DataTable table = DataSource as DataTable;
            DataSet dataSet = DataSource as DataSet;
            if (dataSet != null && DataMember != null && dataSet.Tables.Contains(DataMember))
                table = dataSet.Tables[DataMember];
            DataRow row = table == null ? null : table.Select().FirstOrDefault();
            StringBuilder text = new StringBuilder();
            foreach (Band band in Bands)
                foreach (XRControl control in band.Controls)
                    text.AppendLine(control.Render(row));
            return text.ToString();
        }

        public void PrintDialog()
        {
            string printer = ConfigurationManager.AppSettings["PrinterFile"];
            if (string.IsNullOrEmpty(printer))
                Console.Out.Write(RenderText());
            else
                File.AppendAllText(printer, RenderText());
        }
    }

    public class Band
    {
        public string Name { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class XRControl
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();

        internal string Render(DataRow row)
        {
            XRBinding binding = DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding == null)
                return Text;
            string field = binding.DataMember.Substring(binding.DataMember.LastIndexOf('.') + 1);
            object value = row != null && row.Table.Columns.Contains(field) ? row[field] : "";
            return string.Format(CultureInfo.InvariantCulture, binding.FormatString, value);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }
}
