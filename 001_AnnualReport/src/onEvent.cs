/*
 * Delegate type for callbacks that take one string argument.
 */
namespace AnnualReport
{
    public delegate void onEvent(string str);
}
