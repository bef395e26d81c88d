/*
 * One log entry of a collection run, held in AppSession.Logs.
 */
namespace Obsalin;

public class Log
{
}
