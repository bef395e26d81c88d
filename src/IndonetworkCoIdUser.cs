/*
 * Wraps one IndonetworkCoIdUserData object in a property named data.
 */
namespace Obsalin
{
    public class IndonetworkCoIdUser
    {
        public IndonetworkCoIdUserData data { get; set; }
    }
}
