// Stand-in for the maker's licence library, which is not on these machines.
// It always refuses: IsStartOK returns false, so a start with "Share" never opens the window.
namespace LicenseApplication
{
    public class LicenseForm
    {
        public bool IsStartOK()
        {
            return false;
        }
    }
}
