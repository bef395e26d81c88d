/*
 * One collected lead, held in AppSession.Results.
 */
namespace Obsalin;

public class Lead
{
}
