namespace EApp.Base
{
    public partial class HS_HEALTHINFOANSWER
    {
    }
}
