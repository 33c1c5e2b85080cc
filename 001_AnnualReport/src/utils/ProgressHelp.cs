/*
 * Declares an empty internal class with no members.
 */
namespace AnnualReport.utils
{
    class ProgressHelp
    {
    }
}
