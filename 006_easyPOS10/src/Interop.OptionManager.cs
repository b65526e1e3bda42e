// Types of the suite's settings library (OptionManager) that this part names. Their values are
// not in the part and none is used here, so the enums declare none.
namespace OptionManager
{
    public enum coloriTavolo { }
    public enum tipoConsegnaAsporto { }
}
