using System;
using System.Collections.Generic;
using System.IO;

namespace OutlookFolderRenamer.Classes
{
    public class ErrorLog
    {
        private const string cFileName = "ErrorLog.json";

        private static ErrorLog _instance;

        /// <summary>
        /// Loaded from the app data folder on the first use in a process.
        /// </summary>
        public static ErrorLog Instance
        {
            get
            {
                if (AppData.FirstLoadingLog)
                {
                    new Serializer(AppData.GetAppDataPath(cFileName)).Load(out _instance);
                    _instance = _instance ?? new ErrorLog();
                    AppData.FirstLoadingLog = false;
                }

                return _instance;
            }
        }

        public List<ErrorLogItem> Items { get; set; } = new List<ErrorLogItem>();

        public void Add(ErrorLogItem item)
        {
            Items.Add(item);
            new Serializer(AppData.GetAppDataPath(cFileName)).Save(this);
        }

        /// <summary>
        /// Writes a report file into the desktop folder; the exception may be null.
        /// </summary>
        public static void WriteErrorReport(Exception exception)
        {
            var desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            File.WriteAllText(Path.Combine(desktop, $"{AppData.cAppName} Fehlerbericht {DateTime.Now:yyyy-MM-dd HH-mm-ss}.txt"),
                $"{AppData.AppNamePlusVersion}\r\n{DateTime.Now}\r\n\r\n{exception?.ToString() ?? "Unbekannter Fehler"}");
        }
    }

    public class ErrorLogItem
    {
        public ErrorLogItem() { }

        public ErrorLogItem(Exception exception) : this(exception, "") { }

        public ErrorLogItem(Exception exception, string info)
        {
            Date = DateTime.Now;
            Message = exception.Message;
            Details = exception.ToString();
            Info = info;
        }

        public DateTime Date { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
        public string Info { get; set; }
    }
}
