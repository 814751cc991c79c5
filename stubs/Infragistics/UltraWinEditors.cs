// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: Infragistics.Win.UltraWinEditors.
namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>The kind of number a numeric editor takes.</summary>
    public enum NumericType { Default, Double }
}
