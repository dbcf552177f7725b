// Stand-in for the product's licence server, which is not rebuilt here. It always refuses:
// no key, machine or date makes a copy registered.
namespace Helper.Licence
{
    public static class LicenceServer
    {
        public static bool IsRegistered(string machine)
        {
            return false;
        }
    }
}
