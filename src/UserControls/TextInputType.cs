/*
 * Lists four kinds of text input that other code can choose between.
 */
namespace UIFramework.WinDesk.UserControls
{
    public enum TextInputType
    {
        Any,
        Numeric,
        HexNumeric,
        Decimal
    }
}
