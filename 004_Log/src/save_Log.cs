/*
 * Appends timestamped entries to a text log file in the working directory, recording when a method
 * starts, ends or fails. The public helpers either take a method name or read it from the stack
 * frame of their caller, format a message and pass it to savelog. savelog opens the file in append
 * mode for each entry and closes it again, printing any write failure to the console instead of
 * throwing it.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Log
{
    public class save_Log
    {
        /// <summary>
        /// The path is computed once, when the class is initialized, so a later change of working
        /// directory does not move the log; the field is public and writable, so it can be
        /// reassigned before logging.
        /// </summary>
        public static string _pathLog = Directory.GetCurrentDirectory() + @"\FatturaPa.log";

        static void savelog(String msgLog)
        {
            try
            {
                using (StreamWriter w = File.AppendText(_pathLog))
                {
                    w.Write("Log Entry : ");
                    // Each entry is "Log Entry : ", then the long time and long date, then "  :"
                    // and the message, then a dashed separator line.
                    w.Write("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                    w.WriteLine("  :{0}", msgLog);
                    w.WriteLine("-------------------------------");
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Throw exception: {0}", ex);
            }
        }
        /// <summary>
        /// Writes the same format as the other overload, but to the given path, which hides the
        /// static field.
        /// </summary>
        static void savelog(String msgLog, String _pathLog)
        {
            try
            {
                using (StreamWriter w = File.AppendText(_pathLog))
                {
                    w.Write("Log Entry : ");
                    w.Write("{0} {1}", DateTime.Now.ToLongTimeString(),
                        DateTime.Now.ToLongDateString());
                    w.WriteLine("  :{0}", msgLog);
                    w.WriteLine("-------------------------------");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Throw exception: {0}", ex);
            }
        }

        public static void saveStartLog()
        {

            //Create a stack frame
            StackTrace st = new StackTrace();
            // Frame 0 is this method itself, so frame 1 is whatever called saveStartLog; only that
            // method's name is logged, not its class.
            int frameNum = 1;//frame number 1 is the caller

            // Return the MethodBase for the requested StackFrame
            String nameMethod = st.GetFrame(frameNum).GetMethod().Name;
            savelog(String.Format("Start {0}", nameMethod));
        }

        public static void saveStartLog(String nameMethod)
        {

            savelog(String.Format("Start {0}", nameMethod));
        }

        public static void saveEndLog()
        {

            //Create a stack frame
            StackTrace st = new StackTrace();
            int frameNum = 1;//frame number 1 is the caller

            // Return the MethodBase for the requested StackFrame
            String nameMethod = st.GetFrame(frameNum).GetMethod().Name;
            savelog(String.Format("End {0}", nameMethod));
        }
        public static void saveEndLog(String nameMethod)
        {

            savelog(String.Format("End {0}", nameMethod));
        }

        public static void saveErrorLog(String exception)
        {
            //Create a stack frame
            StackTrace st = new StackTrace();
            int frameNum = 1;//frame number 1 is the caller

            // Return the MethodBase for the requested StackFrame
            String nameMethod = st.GetFrame(frameNum).GetMethod().Name;
            // {1} takes the method name and {0} the exception text, so the entry reads "Errore in"
            // and the name, then a line break and the text.
            savelog(String.Format("Errore in {1} \n\r{0}", exception, nameMethod));
        }

        /// <summary>
        /// The caller supplies the method name, so no stack walk is done.
        /// </summary>
        public static void saveErrorLog(String exception, String nameMethod)
        {

            savelog(String.Format("Errore in {1} \n\r{0}", exception, nameMethod));
        }
    }
}
