using System;

namespace Hello {
    public sealed partial class Hello {
        /// <summary>
        /// The program's body.
        /// </summary>
        static void Body() {
            Console.Out.Write("Hello World\n");
        }
    }
}
