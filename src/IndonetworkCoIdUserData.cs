/*
 * The user object that IndonetworkCoIdUser holds in its data property.
 */
namespace Obsalin
{
    public class IndonetworkCoIdUserData
    {
    }
}
