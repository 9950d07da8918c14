namespace EApp.Base
{
    public partial class DISTRICT
    {
    }
}
