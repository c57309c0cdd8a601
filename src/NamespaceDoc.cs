using System;

// ReSharper disable once CheckNamespace
namespace Intuit.Spc.Foundations.Subsystem.OrchestrationUtil
{
    /// <summary>
    /// Marks the namespace as CLS-compliant so the compiler checks its public types against the
    /// Common Language Specification.
    /// </summary>
    [CLSCompliant(true)]
    class NamespaceDoc
    {
    }
}
