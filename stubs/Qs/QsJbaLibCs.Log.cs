// Stand-in for the author's company library QsJbaLibCs (Log: ClsLog), which cannot be had.
// Appends time-stamped lines to TraceLog.log in the folder given to Init (default: the application folder).
// It never throws: it is the first statement of many screen handlers.
using System;
using System.IO;
using QsJbaLibCs.SYS;

namespace QsJbaLibCs.Log
{
    public class ClsLog
    {
        string _folder = AppDomain.CurrentDomain.BaseDirectory;

        public void Init(string folder)
        {
            _folder = folder;
        }

        public void LogOut(string msg)
        {
            try
            {
                ClsSystem.AppendData(Path.Combine(_folder, "TraceLog.log"), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + msg);
            }
            catch
            {
            }
        }
    }
}
