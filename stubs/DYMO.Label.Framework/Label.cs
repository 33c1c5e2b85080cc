// Plain stand-in for the DYMO label printer SDK (DYMO.Label.Framework, not served here). Part 002
// imports the namespace and aliases its Label class; no member of it is called.
namespace DYMO.Label.Framework
{
    public class Label { }
}
