/*
 * Overrides the base class calculation to return t plus one as a float.
 */
using Talnetec.Core;

        public class MyClass : BaseParser
        {
                  public override float Calculate()
                  {
                   // For example, t equal to 2 gives 3.
                   return   (float)((1f * t) + 1f)
                  ;}
     public MyClass()
            {
            }
        }
