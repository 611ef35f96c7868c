// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.Data: the footer summary kinds.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
