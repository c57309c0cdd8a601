// Stand-in for the framework's transaction manager, which is not part of this project: a SQLite
// transaction on the database that the setting SPCF_CONNECTION_STRING names.
using System;
using Intuit.Spc.Foundations.Portability;
using Microsoft.Data.Sqlite;

namespace Intuit.Spc.Foundations.Component.Transaction
{
    /// <summary>
    /// UML:
    /// Class SpcfTransactionManager
    /// </summary>
    public class SpcfTransactionManager
    {
        /// <summary>
        /// Opens the connection and its transaction; the setting is read here, so each transaction
        /// sees its current value.
        /// </summary>
        public void Begin()
        {
            if (mTransaction != null)
            {
                throw new SpcfApplicationException("A transaction is already open");
            }
            mConnection = new SqliteConnection(Environment.GetEnvironmentVariable("SPCF_CONNECTION_STRING"));
            try
            {
                mConnection.Open();
                mTransaction = mConnection.BeginTransaction();
            }
            catch (SqliteException e)
            {
                Close();
                throw new SpcfApplicationException("Unable to begin a transaction", e);
            }
        }

        public void Commit()
        {
            try
            {
                mTransaction.Commit();
            }
            catch (SqliteException e)
            {
                throw new SpcfApplicationException("Unable to commit the transaction", e);
            }
            Close();
        }

        /// <summary>
        /// Does nothing when no transaction is open, so a failed Begin can be followed by it.
        /// </summary>
        public void Rollback()
        {
            if (mTransaction != null)
            {
                mTransaction.Rollback();
                Close();
            }
        }

        /// <summary>
        /// The open transaction that the data access context reads through; null when none is.
        /// </summary>
        internal SqliteTransaction Transaction
        {
            get
            {
                return mTransaction;
            }
        }

        private void Close()
        {
            if (mTransaction != null)
            {
                mTransaction.Dispose();
                mTransaction = null;
            }
            mConnection.Dispose();
            mConnection = null;
        }

        private SqliteConnection mConnection;
        private SqliteTransaction mTransaction;
    }
}
