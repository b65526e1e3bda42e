// Types of the suite's printer driver library (PrinterDriverV10) that this part names. Their
// values are not in the part and none is used here, so the enums declare none.
namespace PrinterDriverV10
{
    public enum FontTypePrt { }
    public enum FontWidthPrt { }
    public enum FontHeightPrt { }
    public enum FontAlignment { }
    public enum tipoPrt { }
}
