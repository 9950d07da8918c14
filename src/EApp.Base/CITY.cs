namespace EApp.Base
{
    public partial class CITY
    {
    }
}
