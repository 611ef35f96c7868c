// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.Data: the footer summary kinds.
namespace DevExpress.Data
{
    /// <summary>In this order, so that (SummaryItemType)0 is Sum and (SummaryItemType)3 is Count.</summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
