/*
 * Checks that SpcfOrchestrationMetaData answers fixed defaults before any value is set, and that
 * each of its thirteen properties reads back the value last set on it.
 */
using System;
using Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.MetaData;
using Xunit;

namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil.Tests
{
    /// <summary>
    /// UML:
    /// Class SpcfOrchestrationMetaDataTests
    /// </summary>
    public class SpcfOrchestrationMetaDataTests
    {
        [Fact]
        public void NewEntityAnswersTheDefaultsOfItsPropertyIds()
        {
            SpcfOrchestrationMetaData metaData = new SpcfOrchestrationMetaData();

            // OrchestrationType and ArchitectureType are the only string properties here with
            // non-null defaults, and the four bool properties answer false.
            Assert.Equal("Operation", metaData.OrchestrationType);
            Assert.Equal("Composite", metaData.ArchitectureType);
            Assert.False(metaData.Extensible);
            Assert.False(metaData.Disabled);
            Assert.False(metaData.Transactionable);
            Assert.False(metaData.Synchronous);
            // The other seven string properties have no default and come back null.
            Assert.Null(metaData.OrchestrationName);
            Assert.Null(metaData.PropertyName);
            Assert.Null(metaData.ActionType);
            Assert.Null(metaData.DataEntityName);
            Assert.Null(metaData.Authorization);
            Assert.Null(metaData.Extending);
            Assert.Null(metaData.DefinedAt);
        }

        [Fact]
        public void EachPropertyReadsBackWhatWasSet()
        {
            SpcfOrchestrationMetaData metaData = new SpcfOrchestrationMetaData();
            // Every value set here differs from its default: "Query" replaces "Operation",
            // "Simple" replaces "Composite", and true replaces false. Each read below can
            // therefore pass only if its set took effect.
            metaData.OrchestrationName = "CreateInvoice";
            metaData.OrchestrationType = "Query";
            metaData.PropertyName = "Amount";
            metaData.ActionType = "Create";
            metaData.DataEntityName = "Invoice";
            metaData.ArchitectureType = "Simple";
            metaData.Extensible = true;
            metaData.Disabled = true;
            metaData.Authorization = "Admin";
            metaData.Extending = "BaseInvoice";
            metaData.DefinedAt = "Core";
            metaData.Transactionable = true;
            metaData.Synchronous = true;

            // The reads come after all thirteen sets. A setter that wrote into another property's
            // slot would show up here as a mismatch.
            Assert.Equal("CreateInvoice", metaData.OrchestrationName);
            Assert.Equal("Query", metaData.OrchestrationType);
            Assert.Equal("Amount", metaData.PropertyName);
            Assert.Equal("Create", metaData.ActionType);
            Assert.Equal("Invoice", metaData.DataEntityName);
            Assert.Equal("Simple", metaData.ArchitectureType);
            Assert.True(metaData.Extensible);
            Assert.True(metaData.Disabled);
            Assert.Equal("Admin", metaData.Authorization);
            Assert.Equal("BaseInvoice", metaData.Extending);
            Assert.Equal("Core", metaData.DefinedAt);
            Assert.True(metaData.Transactionable);
            Assert.True(metaData.Synchronous);
        }
    }
}
