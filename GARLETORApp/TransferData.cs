/*
 * Converts the application's tables to and from tab-separated text lines. Load reads the tables
 * behind one data kind. Lines turns each live row into a line that starts with the table name, and
 * Text joins the lines with CR LF. Read fills a row from a split line, using the field names of a
 * header line. Fields and IsDay decide which fields a table has, and Format and Parse handle the
 * same value types in each direction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GARLETOR.App.Properties;
using GARLETOR.App.GARLETORDataSetTableAdapters;

namespace GARLETOR.App
{
    /// <summary>
    /// The one line format of the network, USB and Excel transfers: one line per row, fields
    /// separated by tabs, the table's name first. Decimals go through Config.FormatDecimal, the
    /// seven flags of a day set (X_0 to X_6) make one field X through Config.FormatPLUDay, and line
    /// breaks in text become character 11, which Config.ParseString turns back.
    /// </summary>
    public static class TransferData
    {
        /// <summary>One check box per data kind, named as the editors name them.</summary>
        public static CheckBox[] CreateCheckBoxes()
        {
            // These names are the cases Load switches on; a box whose name has no case there
            // yields no tables.
            string[] names = { "pLUCheckBox", "faceCheckBox", "AdCheckBox", "barcodeCheckBox", "stringCheckBox" };
            string[] texts = { Resources.netPLU, Resources.netSCP, Resources.netImgAD, Resources.netBAR, Resources.netTMS };
            CheckBox[] boxes = new CheckBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                boxes[i] = new CheckBox();
                boxes[i].Name = names[i];
                boxes[i].Text = texts[i];
                // Boxes stack 26 pixels apart from y = 12, so the five sit at 12, 38, 64, 90 and
                // 116, above SaveForm's folder box at 146.
                boxes[i].Location = new System.Drawing.Point(12, 12 + i * 26);
                boxes[i].Size = new System.Drawing.Size(200, 24);
            }
            return boxes;
        }

        /// <summary>The tables of one data kind, read from the database (adverts from their XML file).</summary>
        public static DataTable[] Load(string checkBoxName)
        {
            GARLETORDataSet data = new GARLETORDataSet();
            // Constraints are off so tables can be filled one at a time without any checks running
            // between them.
            data.EnforceConstraints = false;
            switch (checkBoxName)
            {
                case "pLUCheckBox":
                    new PLUTableAdapter().Fill(data.PLU);
                    new PLUXTableAdapter().Fill(data.PLUX);
                    return new DataTable[] { data.PLU, data.PLUX };
                case "faceCheckBox":
                    new FaceTableAdapter().Fill(data.Face);
                    return new DataTable[] { data.Face };
                case "AdCheckBox":
                    // Where ImageAdsForm keeps the adverts.
                    string config = Config.GARLETORSettingsBase["config"].ToString();
                    // With config "A", for example, the file is StartupPath\A\A.xml.
                    string xmlFile = Application.StartupPath + "\\" + config + "\\" + config + ".xml";
                    // A missing file still returns the empty ADImage table, so this kind then
                    // exports no rows instead of failing.
                    if (File.Exists(xmlFile))
                        data.ADImage.ReadXml(xmlFile);
                    return new DataTable[] { data.ADImage };
                case "barcodeCheckBox":
                    new BarcodeTableAdapter().Fill(data.Barcode);
                    return new DataTable[] { data.Barcode };
                case "stringCheckBox":
                    new StringTableAdapter().Fill(data.String);
                    return new DataTable[] { data.String };
            }
            // An unknown name yields an empty array, so Lines(string) then returns no lines.
            return new DataTable[0];
        }

        /// <summary>The lines of every table of one data kind.</summary>
        public static List<string> Lines(string checkBoxName)
        {
            // Joins the lines of all the kind's tables in the order Load returns them, with no
            // header lines.
            List<string> lines = new List<string>();
            foreach (DataTable table in Load(checkBoxName))
                lines.AddRange(Lines(table, false));
            return lines;
        }

        /// <summary>The lines of a table, after a line of field names when header is set.</summary>
        public static List<string> Lines(DataTable table, bool header)
        {
            List<string> fields = Fields(table);
            List<string> lines = new List<string>();
            if (header)
                lines.Add(table.TableName + "\t" + string.Join("\t", fields));
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped because their current values can no longer be read.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                string line = table.TableName;
                foreach (string field in fields)
                    line += "\t" + Format(row, field);
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>The lines as one text, each ended by CR LF.</summary>
        public static string Text(List<string> lines)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (string line in lines)
                text.Append(line).Append("\r\n");
            return text.ToString();
        }

        /// <summary>Sets the row's columns from a line's fields, named by a header line's fields.</summary>
        public static void Read(DataRow row, string[] header, string[] fields)
        {
            // Index 0 holds the table name, so reading starts at 1 and stops at the shorter of the
            // two arrays; surplus entries in either array are ignored.
            for (int i = 1; i < header.Length && i < fields.Length; i++)
            {
                DataTable table = row.Table;
                if (table.Columns.Contains(header[i]))
                {
                    // Read-only columns keep their own values.
                    if (!table.Columns[header[i]].ReadOnly)
                        row[header[i]] = Parse(fields[i], table.Columns[header[i]].DataType);
                }
                else if (table.Columns.Contains(header[i] + "_0"))
                {
                    // A header name that is not a column but has a matching "_0" column is a day
                    // set, and its single field is spread over the columns name_0 to name_6.
                    // Header names that match neither are skipped.
                    bool[] days = Config.ParsePLUDay(fields[i]);
                    for (int d = 0; d < 7; d++)
                        row[header[i] + "_" + d] = days[d];
                }
            }
        }

        private static List<string> Fields(DataTable table)
        {
            List<string> fields = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                string name = column.ColumnName;
                // A day set is listed once, at the position of its _0 column: columns ID, Day_0 to
                // Day_6 and Name give the fields ID, Day and Name.
                if (IsDay(table, name) && name.EndsWith("_0"))
                    fields.Add(name.Substring(0, name.Length - 2));
                else if (!IsDay(table, name))
                    fields.Add(name);
            }
            return fields;
        }

        // X_0 to X_6, all flags, make one day set X.
        private static bool IsDay(DataTable table, string name)
        {
            int last = name.LastIndexOf('_');
            // The name must end in an underscore and a single digit from 0 to 6: "Sale_3" passes
            // this test, while "Sale_7" and "Sale_12" fail it.
            if (last < 0 || name.Length != last + 2 || name[last + 1] < '0' || name[last + 1] > '6')
                return false;
            // All seven sibling columns must exist and be bool; otherwise each of them is exported
            // as a plain field.
            for (int d = 0; d < 7; d++)
            {
                string day = name.Substring(0, last + 1) + d;
                if (!table.Columns.Contains(day) || table.Columns[day].DataType != typeof(bool))
                    return false;
            }
            return true;
        }

        private static string Format(DataRow row, string field)
        {
            if (!row.Table.Columns.Contains(field))
            {
                // Here the field is a day set name from Fields; a flag that holds anything but a
                // bool, such as DBNull, counts as false.
                bool[] d = new bool[7];
                for (int i = 0; i < 7; i++)
                    d[i] = row[field + "_" + i] is bool && (bool)row[field + "_" + i];
                return Config.FormatPLUDay(d[0], d[1], d[2], d[3], d[4], d[5], d[6]).ToString();
            }
            object value = row[field];
            if (value is DBNull)
                return "";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is decimal || value is double || value is float)
                return Config.FormatDecimal(Convert.ToDecimal(value), Config.DecimalFormat.None);
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is string)
                return ((string)value).Replace("\r\n", "\v").Replace('\n', '\v');
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object Parse(string field, Type type)
        {
            // Strings are handled before the empty test, so an empty field stays a string instead
            // of becoming DBNull.
            if (type == typeof(string))
                return Config.ParseString(field);
            if (field.Length == 0)
                return DBNull.Value;
            if (type == typeof(bool))
                return Config.ParseBool(field);
            // The text goes through Config.ParseDecimal and the result is then converted to the
            // column's own decimal or floating type.
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float))
                return Convert.ChangeType(Config.ParseDecimal(field), type);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(field);
            if (type == typeof(DateTime))
                return DateTime.Parse(field, CultureInfo.InvariantCulture);
            // Every other type, such as int, short or long, is read through Config.ParseInt and
            // then converted; Convert.ChangeType throws OverflowException when the number does not
            // fit the column's type.
            return Convert.ChangeType(Config.ParseInt(field), type);
        }
    }
}
