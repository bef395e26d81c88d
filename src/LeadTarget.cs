/*
 * One target of a collection run, held in AppSession.Targets.
 */
namespace Obsalin;

public class LeadTarget
{
}
