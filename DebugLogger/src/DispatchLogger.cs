/*
 * Writes pipe-separated lines to one process-wide log file, held in static fields that the static
 * constructor sets and opens before the class is first used. StartLogger opens an appending writer
 * in a folder under C:\. Log filters each message by the current TraceLevel, writes it, and then
 * checks the file size. With auto cleaning on, a file that reaches the size limit is closed and
 * replaced by a new one in a three-file rotation. ShutdownLogger and Dispose both close the shared
 * writer, after which Log writes nothing until StartLogger opens a writer again.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace DebugLogger
{
    public class DispatchLogger : IDisposable
    {
        /// <summary>
        /// Guards the shared writer. Log calls SwitchLogFile while holding this lock, which works
        /// because the same thread can re-enter a Monitor lock.
        /// </summary>
        static object syncObj = new object();

        static string strDateTimeFormat;
        static StreamWriter logFile = null;
        static string strLogFileName;
        static bool bLogEnable;
        static int processID;
        static bool autoLogCleaing;
        static long logFileMaxSize;
        /// <summary>
        /// Rotation file names, newest first: index 0 receives new writes, and index 2 is the
        /// oldest, deleted on the next rotation.
        /// </summary>
        static string[] fileList;

        static TextWriterTraceListener logTextListener = null;

        static string logFilePath;
        static TraceLevel level;

        static DispatchLogger()
        {
            logFilePath = @"C:\";
            strDateTimeFormat = "dd-MM-yyyy HH:mm:ss:fff";
            strLogFileName = "Dispatch.log";
            bLogEnable = false;
            // 2097152 bytes is 2 MiB, so rotation starts once the file reaches 41943040 bytes (40
            // MiB).
            logFileMaxSize = 2097152 * 20;
            autoLogCleaing = false;
            processID = Process.GetCurrentProcess().Id;

            fileList = new string[3];
            fileList[0] = "DispatchLogs_00.log";
            fileList[1] = "DispatchLogs_01.log";
            fileList[2] = "DispatchLogs_02.log";

            level = TraceLevel.Verbose;
            // Opens the log at once, so the default file is C:\Dev\Dispatch.log and logging is
            // already enabled before any caller sets a property.
            StartLogger("Dev");
        }

        public static string DateTimeFormat
        {
            set { strDateTimeFormat = value; }
            get { return strDateTimeFormat; }
        }

        public static string LogFileName
        {
            // Changes are dropped while auto cleaning is on. The name is read only when
            // StartLogger opens a writer, so setting it after the static constructor has opened
            // the file does not redirect the open log.
            set { if (!autoLogCleaing)strLogFileName = value; }
            get { return strLogFileName; }
        }

        public static bool Enable
        {
            set { bLogEnable = value; }
            get { return bLogEnable; }
        }

        public static bool AutoLogCleaning
        {
            set { autoLogCleaing = value; }
            get { return autoLogCleaing; }
        }

        public static TraceLevel Level
        {
            set { level = value; }
            get { return level; }
        }

        public static void StartLogger(string applicationName)
        {
            try
            {
                // Does nothing while a writer is open. Each time it does open one, the application
                // name is appended to logFilePath, so the folder is the previous path plus that
                // name.
                if (logFile == null)
                {
                    logFilePath += applicationName + "\\";
                    if (!Directory.Exists(logFilePath))
                        Directory.CreateDirectory(logFilePath);

                    // Opens in append mode, so lines from earlier runs are kept. AutoFlush pushes
                    // every line to disk at once.
                    logFile = new StreamWriter(logFilePath + strLogFileName, true);
                    logFile.AutoFlush = true;

                    bLogEnable = true;

                    logFile.WriteLine(string.Format("{0}|{1}|{2}", DateTime.Now.ToString(strDateTimeFormat), processID, "**************NEW INSTANCE*****************"));
                }
            }
            catch
            {
                // Any failure, such as a folder that cannot be created, leaves logging disabled,
                // so Log writes nothing until Enable is set again.
                bLogEnable = false;
            }
        }

        public static void Log(string message, string className, TraceMessageType msgType)
        {
            lock (syncObj)
            {
            // Returns without writing when no writer is open, for example after ShutdownLogger,
            // Dispose or a failed rotation.
            if (logFile == null) return;
            if (bLogEnable)
            {
                // Each level writes its own message types and the more severe ones. Error takes
                // Error and Exception, Warning adds Warning, and Info adds Information. Verbose
                // writes every type, None included, while TraceLevel.Off matches no case and
                // writes nothing.
                switch (level)
                {
                    case TraceLevel.Error:
                        if (msgType == TraceMessageType.Error || msgType == TraceMessageType.Exception)
                            logFile.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}"
                                                            , DateTime.Now.ToString(strDateTimeFormat)
                                                            , msgType.ToString()
                                                            , className, processID, message));
                        break;
                    case TraceLevel.Warning:
                        if (msgType == TraceMessageType.Error || msgType == TraceMessageType.Exception || msgType == TraceMessageType.Warning)
                            logFile.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}"
                                                            , DateTime.Now.ToString(strDateTimeFormat)
                                                            , msgType.ToString()
                                                            , className, processID, message));
                        break;
                    case TraceLevel.Info:
                        if (msgType == TraceMessageType.Error || msgType == TraceMessageType.Exception || msgType == TraceMessageType.Warning || msgType == TraceMessageType.Information)
                            logFile.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}"
                                                            , DateTime.Now.ToString(strDateTimeFormat)
                                                            , msgType.ToString()
                                                            , className, processID, message));
                        break;
                    case TraceLevel.Verbose:
                        // Fields are time, message type, class name, process id and message,
                        // separated by '|'.
                        logFile.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}"
                                                       , DateTime.Now.ToString(strDateTimeFormat)
                                                       , msgType.ToString()
                                                       , className, processID, message));
                        break;
                }
                // Runs after every enabled call, even when the level filtered the message out.
                AnalyzeLogFileSize();
            }
            }
        }

        /// <summary>
        /// Closes and clears the shared writer and listener so Log stops writing, and swallows any
        /// exception from closing.
        /// </summary>
        public static void ShutdownLogger()
        {
            try
            {
                lock (syncObj)
                {
                if (logFile != null)
                {
                    logFile.Close();
                    logFile = null;
                }

                if (logTextListener != null)
                {
                    logTextListener.Close();
                    logTextListener = null;
                }
               }
            }
            catch
            {}
            
        }

        public void Dispose() {

            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The writer is static, so disposing any instance closes the log for the whole process,
        /// and this is done under syncObj.
        /// </summary>
        protected virtual void Dispose(bool disposing) {

            if (disposing) {
                lock (syncObj) {
                if (logFile != null) {
                    logFile.Close();
                    logFile = null;
                }

                if (logTextListener != null) {
                    logTextListener.Close();
                    logTextListener = null;
                }
                }
            }
        }

        private static void AnalyzeLogFileSize()
        {
            if (!autoLogCleaing) return;
            if (logFile == null) return;

            // BaseStream.Length counts what the file held before it was opened in append mode, so
            // an existing large Dispatch.log rotates on the first Log call once auto cleaning is
            // on.
            if (logFile.BaseStream.Length >= logFileMaxSize)
            {
                SwitchLogFile();
            }
        }

        private static void SwitchLogFile()
        {
            try
            {
                lock (syncObj)
                {
                    bLogEnable = false;
                    StreamWriter tmpLogFile;

                    if (logFile != null)
                    {
                        logFile.Close();
                        logFile = null;
                    }

                    // Shifts files down one slot: the oldest is deleted, 01 becomes 02, and 00
                    // becomes 01. The steps run oldest first because File.Move throws when the
                    // target already exists.
                    if (File.Exists(logFilePath + fileList[2]))
                        File.Delete(logFilePath + fileList[2]);

                    if (File.Exists(logFilePath + fileList[1]))
                        File.Move(logFilePath + fileList[1], logFilePath + fileList[2]);

                    if (File.Exists(logFilePath + fileList[0]))
                        File.Move(logFilePath + fileList[0], logFilePath + fileList[1]);

                    // Not opened in append mode. After the moves slot 00 is absent, so the file
                    // starts empty. Writing goes on in DispatchLogs_00.log, not the configured
                    // file name.
                    tmpLogFile = new StreamWriter(logFilePath + fileList[0]);
                    tmpLogFile.AutoFlush = true;
                    logTextListener = null;
                    logFile = tmpLogFile;
                    bLogEnable = true;
                }
            }
            catch (Exception)
            {
                // Any rotation failure disables logging and closes everything. ShutdownLogger
                // takes syncObj again, which the same thread may re-enter when called from Log.
                bLogEnable = false;
                ShutdownLogger();
            }
        }

    }

    /// <summary>
    /// Message categories passed to Log. Filtering compares the values by name case by case, so
    /// their order here does not affect which messages are written.
    /// </summary>
    public enum TraceMessageType {
        None,
        Exception,
        Error,
        Warning,
        Information
    };

}
