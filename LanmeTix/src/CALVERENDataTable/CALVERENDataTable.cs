/*
 * Holds one shared DataTable with row and column counters. It is created on the first read of
 * Instance and the same object is returned from then on. The fields are public, so callers read
 * and write the table and the counts directly. A failure while building the table is logged to
 * ExceptionLog with a message taken from StringTable.
 */
using System;
using System.Data;

using GartaLor.ExceptionLog;
using EmbeddedResources;

namespace LanmeTix.CALVERENDataTable
{
    public class CALVERENDataTable
    {
        private static CALVERENDataTable mInstance;
        public DataTable mDataTable;
        public int mRows;
        public int mColumns;

        private CALVERENDataTable()
        {
            try
            {
                mDataTable = new DataTable();
                mRows = 0;
                mColumns = 0;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(23888), ex);
            }
        }

        public static CALVERENDataTable Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CALVERENDataTable();
                }

                return mInstance;
            }
        }
    }
}
