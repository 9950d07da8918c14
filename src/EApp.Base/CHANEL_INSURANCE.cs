namespace EApp.Base
{
    public partial class CHANEL_INSURANCE
    {
    }
}
