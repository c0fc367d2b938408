// Stand-in for the small DevExpress.Utils enums (not served): the values the code names.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
    public enum ContextItemPosition { Default, Near, Center, Far }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
}
