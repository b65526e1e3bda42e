// Stand-in for the events of the Codejock report grid ActiveX wrapper (AxXtremeReportControl): the
// event argument classes and handlers that the suite uses, raised by AxReportControl from its grid.
using XtremeReportControl;

namespace AxXtremeReportControl
{
    public delegate void _DReportControlEvents_MouseUpEventHandler(object sender, _DReportControlEvents_MouseUpEvent e);

    public delegate void _DReportControlEvents_RowDblClickEventHandler(object sender, _DReportControlEvents_RowDblClickEvent e);

    public delegate void _DReportControlEvents_ItemCheckEventHandler(object sender, _DReportControlEvents_ItemCheckEvent e);

    /// <summary>button: 1 left, 2 right, 4 middle; x, y on the grid.</summary>
    public class _DReportControlEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DReportControlEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>The row and the item an event of the grid is about.</summary>
    public class _DReportControlEvents_RowEvent
    {
        public ReportRow row;
        public ReportRecordItem item;

        public _DReportControlEvents_RowEvent(ReportRow row, ReportRecordItem item)
        {
            this.row = row;
            this.item = item;
        }
    }

    public class _DReportControlEvents_RowDblClickEvent : _DReportControlEvents_RowEvent
    {
        public _DReportControlEvents_RowDblClickEvent(ReportRow row, ReportRecordItem item) : base(row, item) { }
    }

    public class _DReportControlEvents_RowRClickEvent : _DReportControlEvents_RowEvent
    {
        public _DReportControlEvents_RowRClickEvent(ReportRow row, ReportRecordItem item) : base(row, item) { }
    }

    public class _DReportControlEvents_ItemCheckEvent : _DReportControlEvents_RowEvent
    {
        public _DReportControlEvents_ItemCheckEvent(ReportRow row, ReportRecordItem item) : base(row, item) { }
    }
}
