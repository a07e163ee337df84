/*
 * Stores a parameterless callback and runs it when testFunction is called.
 */
using System;

namespace Melvato.EES.UI.HG.EPT
{
    class Delegate
    {
        public  delegate void testDelegate();

        public testDelegate mainThread;

        public void testFunction()
        {
            // mainThread must be assigned first, or this throws NullReferenceException.
            mainThread();
        }
    }
}
