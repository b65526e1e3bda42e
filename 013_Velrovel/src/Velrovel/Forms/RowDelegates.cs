/*
 * Callback that receives a DTO object together with an XtremeReportControl ReportRecord.
 */
using XtremeReportControl;

namespace Velrovel.Forms
{
    public delegate void RowDesignedEvent(object Dto, ReportRecord Record);
}
