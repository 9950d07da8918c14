/*
 * Gives every derived BL class its own CacheProvider instance through the protected Cache field.
 */
using EApp.Utils;
namespace EApp.BL
{
    public class BaseBL
    {
        protected readonly CacheProvider Cache = new CacheProvider();
    }
}
