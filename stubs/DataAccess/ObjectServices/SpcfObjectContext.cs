// Stand-in for the framework's object context, which is not part of this project: it reads
// entities from SQLite through the transaction that the transaction manager component holds.
using System;
using System.Reflection;
using Intuit.Spc.Foundations.Component.Factory;
using Intuit.Spc.Foundations.Component.Transaction;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Microsoft.Data.Sqlite;

namespace Intuit.Spc.Foundations.Subsystem.DataAccess.ObjectServices
{
    /// <summary>
    /// UML:
    /// Class SpcfObjectContext
    /// </summary>
    public class SpcfObjectContext
    {
        /// <summary>
        /// Every row of the table named as the entity type, one new entity a row; each column fills
        /// the property of the same name, and a NULL column leaves the property's default.
        /// </summary>
        public SpcfList<T> FindEager<T>(Type entityType)
        {
            SqliteTransaction transaction = SpcfComponentFactory.Instance.GetComponent<SpcfTransactionManager>("TransactionManager").Transaction;
            SpcfArrayList<T> list = new SpcfArrayList<T>();
            try
            {
                using (SqliteCommand command = transaction.Connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = "SELECT * FROM " + entityType.Name;
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            T entity = (T)Activator.CreateInstance(entityType);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                if (!reader.IsDBNull(i))
                                {
                                    // SQLite gives integers as Int64; the change of type turns 0/1
                                    // into a bool for a bool property.
                                    PropertyInfo property = entityType.GetProperty(reader.GetName(i));
                                    property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), property.PropertyType));
                                }
                            }
                            list.Add(entity);
                        }
                    }
                }
            }
            catch (SqliteException e)
            {
                throw new SpcfApplicationException("Unable to read " + entityType.Name, e);
            }
            return list;
        }
    }
}
