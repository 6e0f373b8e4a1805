/*
 * Static logging calls by severity, plus Setup taking a path and Exception taking a title with an
 * exception, all callable without creating a Logger.
 */
using System;

namespace WTU_Field
{
	/// <summary>
	/// Logger の概要の説明です。
	/// </summary>
	public class Logger
    {
        public static void Setup(string path)
        {
        }

        public static void Error(string message)
        {
        }

        public static void Exception(string title, Exception ex)
        {
            String.Format("{0},{1}", title, ex.Message);            
        }

        public static void Debug(string message)
        {
        }

        public static void Info(string message)
        {
        }

        public static void Warn(string message)
        {
        }
    }
}
