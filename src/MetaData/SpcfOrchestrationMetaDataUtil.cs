/*
 * Loads every stored orchestration metadata record in one transaction and returns them as a list.
 * On an application error it logs the error, rolls back and rethrows.
 */
using System;
using Intuit.Spc.Foundations.Component.Factory;
using Intuit.Spc.Foundations.Component.Transaction;
using Intuit.Spc.Foundations.Portability;
using Intuit.Spc.Foundations.Portability.Collections;
using Intuit.Spc.Foundations.Primary.Logging;
using Intuit.Spc.Foundations.Subsystem.DataAccess.ObjectServices;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.MetaData
{

    /// <summary>
    /// UML:
    /// Class SpcfOrchestrationMetaDataUtil
    /// </summary>
    public class SpcfOrchestrationMetaDataUtil
    {
        public static SpcfList<SpcfOrchestrationMetaData> FetchMoMetaDataFromDatabase()
        {
            // Both components come from the shared factory by name. The transaction manager must
            // control the same work that the data-access context does.
            SpcfDataAccessComponent serviceComponent = SpcfComponentFactory.Instance.GetComponent<SpcfDataAccessComponent>("DataAccessComponent");
            SpcfTransactionManager transactionManager = SpcfComponentFactory.Instance.GetComponent<SpcfTransactionManager>("TransactionManager");
            // This empty list is replaced by the query result. If the query fails the method
            // rethrows, so the empty list is never returned.
            SpcfList<SpcfOrchestrationMetaData> list = SpcfArrayList<Object>.CreateInstance<SpcfOrchestrationMetaData>();
			SpcfLogger log = SpcfLogManager.GetLogger(typeof(SpcfOrchestrationMetaDataUtil));
            log.Debug("trying to get Orchestration MetaData from the Database");
            try
            {
                // Begin must come before FindEager and Commit after it, so the read runs inside
                // one transaction.
                transactionManager.Begin();
                list = serviceComponent.CurrentContext.FindEager<SpcfOrchestrationMetaData>(typeof(SpcfOrchestrationMetaData));
                transactionManager.Commit();
            }
            catch (SpcfApplicationException e)
            {
                String errorMsg = "Unable to read Orchestration MetaData from persistence: "; 
                transactionManager.Rollback();
                log.Fatal(errorMsg, e);
                // A bare throw passes the same exception up with its original stack trace.
                throw;
            }
            log.Debug("Got Orchestration MetaData from the Database");
            return list;
        }

    }


}
