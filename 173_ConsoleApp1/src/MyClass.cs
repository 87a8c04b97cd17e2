/*
 * Subclasses BaseParser with a Calculate override that always returns -1.
 */
using Talnetec.Core;

namespace ConsoleApp1
{
    public class MyClass : BaseParser
    {
        public override float Calculate()
        {
            return -1f;
        }
    }
}
