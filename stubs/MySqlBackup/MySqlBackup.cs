// Stand-in for the MySqlBackup.NET library (restore of a SQL dump through a MySqlCommand of the
// MySql.Data driver): only the import members the program calls.
using System;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class ImportInformations
    {
        /// <summary>File the failed statements are written to ("" for none).</summary>
        public string ErrorLogFile { get; set; } = "";
        /// <summary>Database the dump is restored into (created when missing).</summary>
        public string TargetDatabase { get; set; } = "";
    }

    public class ImportProgressArgs : EventArgs
    {
        public ImportProgressArgs(int percentageCompleted) { PercentageCompleted = percentageCompleted; }
        public int PercentageCompleted { get; }
    }

    public class ImportCompleteArgs : EventArgs
    {
        public enum CompleteType { Completed, Cancelled, Error }
        public CompleteType CompletedType { get; set; }
        public Exception LastError { get; set; }
    }

    /// <summary>Runs the statements of a dump file one by one on the command's connection.</summary>
    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand cmd;
        private bool stop;

        public MySqlBackup(MySqlCommand cmd) { this.cmd = cmd; }

        public ImportInformations ImportInfo { get; } = new ImportInformations();
        public event EventHandler<ImportProgressArgs> ImportProgressChanged;
        public event EventHandler<ImportCompleteArgs> ImportCompleted;

        public void StopAllProcess() { stop = true; }

        public void ImportFromFile(string fileName)
        {
            ImportCompleteArgs done = new ImportCompleteArgs { CompletedType = ImportCompleteArgs.CompleteType.Completed };
            StringBuilder errors = new StringBuilder();
            try
            {
                if (ImportInfo.TargetDatabase.Length > 0)
                {
                    Execute("CREATE DATABASE IF NOT EXISTS `" + ImportInfo.TargetDatabase.Replace("`", "``") + "`");
                    Execute("USE `" + ImportInfo.TargetDatabase.Replace("`", "``") + "`");
                }
                string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
                string delimiter = ";";
                StringBuilder sb = new StringBuilder();
                int lastPercent = -1;
                for (int i = 0; i < lines.Length && !stop; i++)
                {
                    string line = lines[i];
                    string t = line.Trim();
                    if (sb.Length == 0 && (t.Length == 0 || t.StartsWith("--") || t.StartsWith("#"))) continue;
                    if (sb.Length == 0 && t.StartsWith("DELIMITER ", StringComparison.OrdinalIgnoreCase))
                    {
                        delimiter = t.Substring(10).Trim();
                        continue;
                    }
                    sb.AppendLine(line);
                    if (t.EndsWith(delimiter))
                    {
                        string sql = sb.ToString().TrimEnd();
                        sql = sql.Substring(0, sql.Length - delimiter.Length);
                        sb.Clear();
                        // Every failed statement is logged and the import goes on to the next one.
                        // MySqlBackup.NET does this only when ImportInfo.IgnoreSqlError is set, a
                        // property this stub lacks, and otherwise stops at the first SQL error.
                        try { Execute(sql); }
                        catch (Exception ex)
                        {
                            done.LastError = ex;
                            errors.AppendLine(ex.Message).AppendLine(sql);
                        }
                    }
                    int percent = (int)((i + 1) * 100L / lines.Length);
                    if (percent != lastPercent)
                    {
                        lastPercent = percent;
                        ImportProgressChanged?.Invoke(this, new ImportProgressArgs(percent));
                    }
                }
                if (lastPercent != 100 && !stop) ImportProgressChanged?.Invoke(this, new ImportProgressArgs(100));
                if (stop) done.CompletedType = ImportCompleteArgs.CompleteType.Cancelled;
                else if (done.LastError != null) done.CompletedType = ImportCompleteArgs.CompleteType.Error;
            }
            catch (Exception ex)
            {
                done.CompletedType = ImportCompleteArgs.CompleteType.Error;
                done.LastError = ex;
                errors.AppendLine(ex.Message);
            }
            if (errors.Length > 0 && ImportInfo.ErrorLogFile.Length > 0)
                File.AppendAllText(ImportInfo.ErrorLogFile, errors.ToString());
            ImportCompleted?.Invoke(this, done);
        }

        private void Execute(string sql)
        {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }
}
