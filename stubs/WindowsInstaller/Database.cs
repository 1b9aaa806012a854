// Stand-in for Microsoft.Deployment.WindowsInstaller.Database of Windows Installer DTF, whose real
// build only calls msi.dll. A package here is a text file of its tables in MSI's IDT text form,
// one table after another with an empty line between them: a line of column names, a line of
// column types, a line with the table name and its key columns, then one line a row, fields split
// by tabs. Queries are the "SELECT columns FROM table" form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum DatabaseOpenMode
    {
        ReadOnly = 0
    }

    public class Database : IDisposable
    {
        private static readonly Regex SelectQuery = new Regex(@"^\s*SELECT\s+(.+?)\s+FROM\s+`?(\w+)`?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly Dictionary<string, string[][]> tables = new Dictionary<string, string[][]>();

        public Database(string filePath, DatabaseOpenMode mode)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(filePath);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                throw new InstallerException("The database " + filePath + " could not be opened: " + ex.Message, ex);
            }
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                    continue;
                if (i + 2 >= lines.Length)
                    throw new InstallerException("The database " + filePath + " is not in IDT text form (line " + (i + 1) + ").");
                // Row 0 of each table holds its column names; the type line is not needed.
                var rows = new List<string[]> { lines[i].Split('\t') };
                string name = lines[i + 2].Split('\t')[0];
                for (i += 3; i < lines.Length && lines[i].Length != 0; i++)
                    rows.Add(lines[i].Split('\t'));
                tables[name] = rows.ToArray();
            }
        }

        public IList<string> ExecuteStringQuery(string sqlFormat, params object[] args)
        {
            string sql = (args != null && args.Length > 0) ? string.Format(CultureInfo.InvariantCulture, sqlFormat, args) : sqlFormat;
            Match m = SelectQuery.Match(sql);
            if (!m.Success)
                throw new InstallerException("SQL query syntax invalid or unsupported: " + sql);
            string[][] table = Table(m.Groups[2].Value);
            int[] columns = m.Groups[1].Value.Split(',').Select(c => Column(table, c.Trim().Trim('`'))).ToArray();
            return table.Skip(1).SelectMany(row => columns.Select(c => Field(row, c))).ToList();
        }

        /// <summary>The Value of the Property table row for the property, or null when it has none.</summary>
        public string ExecutePropertyQuery(string property)
        {
            return Lookup("Property", "Property", property, "Value");
        }

        internal string Lookup(string tableName, string keyColumn, string key, string valueColumn)
        {
            string[][] table = Table(tableName);
            int k = Column(table, keyColumn), v = Column(table, valueColumn);
            string[] row = table.Skip(1).FirstOrDefault(r => Field(r, k) == key);
            return row == null ? null : Field(row, v);
        }

        public void Dispose()
        {
            tables.Clear();
        }

        private string[][] Table(string name)
        {
            string[][] table;
            if (!tables.TryGetValue(name, out table))
                throw new InstallerException("The table `" + name + "` is not in the database.");
            return table;
        }

        private static int Column(string[][] table, string name)
        {
            int i = Array.IndexOf(table[0], name);
            if (i < 0)
                throw new InstallerException("The column `" + name + "` is not in the table.");
            return i;
        }

        private static string Field(string[] row, int column)
        {
            return column < row.Length ? row[column] : string.Empty;
        }
    }
}
