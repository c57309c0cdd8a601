/*
 * Fetches the orchestration metadata list through SpcfOrchestrationMetaDataUtil, walks it with a
 * facade list iterator and writes one console line per item, naming each of its thirteen
 * properties as name=value pairs.
 */
using System;
using Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.MetaData;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.Example
{
    /// <summary>
    /// UML:
    /// Class Program
    /// Prints one line a row of the orchestration metadata in the database that
    /// SPCF_CONNECTION_STRING names.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            SpcfFacadeListIterator<SpcfOrchestrationMetaData> iterator = new SpcfFacadeListIterator<SpcfOrchestrationMetaData>(SpcfOrchestrationMetaDataUtil.FetchMoMetaDataFromDatabase());
            // MoveNext advances and stores the item that Current then answers, and it returns
            // false once past the last item, which ends the loop.
            while (iterator.MoveNext())
            {
                SpcfOrchestrationMetaData row = iterator.Current;
                // Bool properties print as True or False, and a null string property prints as
                // nothing after its equals sign.
                Console.WriteLine("OrchestrationName=" + row.OrchestrationName + " OrchestrationType=" + row.OrchestrationType
                    + " PropertyName=" + row.PropertyName + " ActionType=" + row.ActionType + " DataEntityName=" + row.DataEntityName
                    + " ArchitectureType=" + row.ArchitectureType + " Extensible=" + row.Extensible + " Disabled=" + row.Disabled
                    + " Authorization=" + row.Authorization + " Extending=" + row.Extending + " DefinedAt=" + row.DefinedAt
                    + " Transactionable=" + row.Transactionable + " Synchronous=" + row.Synchronous);
            }
        }
    }
}
