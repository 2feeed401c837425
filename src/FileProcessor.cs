using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Iesi.Collections;

namespace Association_mining
{
    /// <summary>
    /// Reads data files and rule files, and writes rule files and exports. Every method closes the
    /// stream it is given; a file in the wrong format throws.
    /// </summary>
    public static class FileProcessor
    {
        private const string RuleFileHeader = "Miner rule file";

        /// <summary>
        /// Reads a Weka ARFF file: % comments, @relation, @attribute lines (nominal values in
        /// braces, any other type takes the values found in the data) and the rows after @data.
        /// </summary>
        public static Database OpenARFFFile(FileStream file)
        {
            List<string> attributes = new List<string>();
            List<List<string>> values = new List<List<string>>();
            List<bool> nominal = new List<bool>();
            List<string[]> records = new List<string[]>();
            bool data = false;
            using (StreamReader reader = new StreamReader(file))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("%"))
                        continue;
                    if (data)
                    {
                        string[] record = ReadRecord(line, attributes.Count);
                        for (int i = 0; i < record.Length; i++)
                            if (nominal[i] && record[i] != "?" && !values[i].Contains(record[i]))
                                throw new FormatException("Undeclared value " + record[i]);
                        records.Add(record);
                    }
                    else if (line.StartsWith("@data", StringComparison.OrdinalIgnoreCase))
                        data = true;
                    else if (line.StartsWith("@attribute", StringComparison.OrdinalIgnoreCase))
                    {
                        string rest = line.Substring("@attribute".Length).Trim();
                        int end = rest.StartsWith("'") || rest.StartsWith("\"") ? rest.IndexOf(rest[0], 1) + 1 : rest.IndexOfAny(new char[] { ' ', '\t' });
                        if (end <= 0)
                            throw new FormatException("Attribute without a type");
                        string type = rest.Substring(end).Trim();
                        bool isNominal = type.StartsWith("{");
                        if (type.Length == 0 || isNominal != type.EndsWith("}"))
                            throw new FormatException("Bad attribute type " + type);
                        attributes.Add(rest.Substring(0, end).Trim('\'', '"'));
                        nominal.Add(isNominal);
                        values.Add(isNominal ? SplitFields(type.Substring(1, type.Length - 2)) : new List<string>());
                    }
                    else if (!line.StartsWith("@relation", StringComparison.OrdinalIgnoreCase))
                        throw new FormatException("Unexpected line " + line);
                }
            }
            if (!data || attributes.Count == 0)
                throw new FormatException("No attributes or no data");
            return new Database("Database - " + Path.GetFileName(file.Name), attributes, values, records);
        }

        /// <summary>
        /// Reads a UCI repository .data file: one comma-separated record a line, no header. The
        /// attributes are named a1, a2, ... by position.
        /// </summary>
        public static Database OpenDATAFile(FileStream file)
        {
            List<string> attributes = new List<string>();
            List<List<string>> values = new List<List<string>>();
            List<string[]> records = new List<string[]>();
            using (StreamReader reader = new StreamReader(file))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                        continue;
                    if (attributes.Count == 0)
                    {
                        for (int i = 1; i <= SplitFields(line).Count; i++)
                        {
                            attributes.Add("a" + i);
                            values.Add(new List<string>());
                        }
                    }
                    records.Add(ReadRecord(line, attributes.Count));
                }
            }
            if (records.Count == 0)
                throw new FormatException("No records");
            return new Database("Database - " + Path.GetFileName(file.Name), attributes, values, records);
        }

        /// <summary>
        /// The fields of one data row, which must number count.
        /// </summary>
        private static string[] ReadRecord(string line, int count)
        {
            List<string> fields = SplitFields(line);
            if (fields.Count != count)
                throw new FormatException("Row with " + fields.Count + " values instead of " + count + ": " + line);
            return fields.ToArray();
        }

        /// <summary>
        /// Splits at commas outside single or double quotes; each field is trimmed and loses its
        /// quotes.
        /// </summary>
        private static List<string> SplitFields(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            char quote = '\0';
            foreach (char ch in line)
            {
                if (quote != '\0')
                {
                    if (ch == quote)
                        quote = '\0';
                    else
                        field.Append(ch);
                }
                else if (ch == '\'' || ch == '"')
                    quote = ch;
                else if (ch == ',')
                {
                    fields.Add(field.ToString().Trim());
                    field.Length = 0;
                }
                else
                    field.Append(ch);
            }
            if (quote != '\0')
                throw new FormatException("Unclosed quote: " + line);
            fields.Add(field.ToString().Trim());
            return fields;
        }

        /// <summary>
        /// Writes the native rule file: the thresholds, then each conclusion with its rules in
        /// order. Rules of conclusion i are ruleStructure[i], and their common H is the conclusion.
        /// </summary>
        public static void SaveRules(FileStream file, List<List<Rule>> ruleStructure, int conclusionCount, double minsup, double minconf, double mins, double minf, double maxanti)
        {
            using (StreamWriter writer = new StreamWriter(file))
            {
                writer.WriteLine(RuleFileHeader);
                writer.WriteLine(String.Join("\t", "thresholds", Number(minsup), Number(minconf), Number(mins), Number(minf), Number(maxanti)));
                writer.WriteLine("conclusions\t" + conclusionCount);
                for (int i = 0; i < conclusionCount; i++)
                {
                    writer.WriteLine("conclusion\t" + ruleStructure[i].Count + Items(ruleStructure[i][0].H));
                    foreach (Rule r in ruleStructure[i])
                        writer.WriteLine(String.Join("\t", "rule", r.a, r.b, r.c, r.d, r.EqualSupportCount) + Items(r.E));
                }
            }
        }

        /// <summary>
        /// Reads a file written by SaveRules. The conclusions go into conclusionList and the rules
        /// into ruleList; returns the rules grouped by conclusion.
        /// </summary>
        public static List<List<Rule>> OpenRuleFile(FileStream file, List<Set> conclusionList, SortableBindingList<Rule> ruleList, out double minsup, out double minconf, out double mins, out double minf, out double maxanti)
        {
            List<List<Rule>> ruleStructure = new List<List<Rule>>();
            using (StreamReader reader = new StreamReader(file))
            {
                if (reader.ReadLine() != RuleFileHeader)
                    throw new FormatException("Not a rule file");
                string[] t = ReadFields(reader, "thresholds", 6);
                minsup = ParseNumber(t[1]);
                minconf = ParseNumber(t[2]);
                mins = ParseNumber(t[3]);
                minf = ParseNumber(t[4]);
                maxanti = ParseNumber(t[5]);
                int conclusionCount = int.Parse(ReadFields(reader, "conclusions", 2)[1], CultureInfo.InvariantCulture);
                for (int i = 0; i < conclusionCount; i++)
                {
                    string[] c = ReadFields(reader, "conclusion", 2);
                    Set conclusion = ParseItems(c, 2);
                    List<Rule> rules = new List<Rule>();
                    int ruleCount = int.Parse(c[1], CultureInfo.InvariantCulture);
                    for (int j = 0; j < ruleCount; j++)
                    {
                        string[] r = ReadFields(reader, "rule", 6);
                        Rule rule = new Rule(ParseItems(r, 6), conclusion, long.Parse(r[1], CultureInfo.InvariantCulture), long.Parse(r[2], CultureInfo.InvariantCulture),
                            long.Parse(r[3], CultureInfo.InvariantCulture), long.Parse(r[4], CultureInfo.InvariantCulture), int.Parse(r[5], CultureInfo.InvariantCulture));
                        rules.Add(rule);
                        ruleList.Add(rule);
                    }
                    conclusionList.Add(conclusion);
                    ruleStructure.Add(rules);
                }
            }
            return ruleStructure;
        }

        private static string Number(double d)
        {
            return d.ToString("R", CultureInfo.InvariantCulture);
        }

        private static double ParseNumber(string s)
        {
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The items of a set as tab-separated type and name pairs, each pair led by a tab.
        /// </summary>
        private static string Items(Set items)
        {
            StringBuilder text = new StringBuilder();
            foreach (Item item in items)
                text.Append('\t').Append(item.Type).Append('\t').Append(item.Name);
            return text.ToString();
        }

        /// <summary>
        /// The type and name pairs of fields from index start on.
        /// </summary>
        private static Set ParseItems(string[] fields, int start)
        {
            if ((fields.Length - start) % 2 != 0)
                throw new FormatException("Incomplete item");
            Set items = new HashedSet();
            for (int i = start; i < fields.Length; i += 2)
                items.Add(new Item(fields[i], fields[i + 1]));
            return items;
        }

        /// <summary>
        /// The tab-separated fields of the next line, which must start with keyword and have at
        /// least count fields.
        /// </summary>
        private static string[] ReadFields(StreamReader reader, string keyword, int count)
        {
            string line = reader.ReadLine();
            if (line == null)
                throw new FormatException("Rule file ends early");
            string[] fields = line.Split('\t');
            if (fields[0] != keyword || fields.Length < count)
                throw new FormatException("Expected " + keyword + ": " + line);
            return fields;
        }

        /// <summary>
        /// Writes the grid's header and rows, as shown, as comma-separated values. A field holding
        /// a comma, a quote or a line break is quoted.
        /// </summary>
        public static void ExportToCSV(DataGridView grid, FileStream file)
        {
            using (StreamWriter writer = new StreamWriter(file))
            {
                foreach (List<string> row in GridTable(grid))
                {
                    List<string> fields = new List<string>();
                    foreach (string field in row)
                        fields.Add(field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0 ? field : "\"" + field.Replace("\"", "\"\"") + "\"");
                    writer.WriteLine(String.Join(",", fields.ToArray()));
                }
            }
        }

        /// <summary>
        /// Writes the grid's header and rows, as shown, as an Excel 2003 XML Spreadsheet. A cell
        /// that reads as a number is written as a number.
        /// </summary>
        public static void ExportToExcel(DataGridView grid, FileStream file)
        {
            const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.CloseOutput = true;
            using (XmlWriter writer = XmlWriter.Create(file, settings))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("", "Workbook", ns);
                writer.WriteAttributeString("xmlns", "ss", null, ns);
                writer.WriteStartElement("", "Worksheet", ns);
                writer.WriteAttributeString("ss", "Name", ns, "Rules");
                writer.WriteStartElement("", "Table", ns);
                foreach (List<string> row in GridTable(grid))
                {
                    writer.WriteStartElement("", "Row", ns);
                    foreach (string field in row)
                    {
                        double number;
                        bool isNumber = double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                        writer.WriteStartElement("", "Cell", ns);
                        writer.WriteStartElement("", "Data", ns);
                        writer.WriteAttributeString("ss", "Type", ns, isNumber ? "Number" : "String");
                        writer.WriteString(field);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// The header texts of the grid's visible columns, then each row's cells as the grid
        /// formats them.
        /// </summary>
        private static List<List<string>> GridTable(DataGridView grid)
        {
            List<List<string>> table = new List<List<string>>();
            List<string> header = new List<string>();
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible)
                    header.Add(column.HeaderText);
            table.Add(header);
            foreach (DataGridViewRow row in grid.Rows)
            {
                List<string> fields = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.OwningColumn.Visible)
                        fields.Add(Convert.ToString(cell.FormattedValue));
                table.Add(fields);
            }
            return table;
        }
    }
}
