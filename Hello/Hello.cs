/*
 * Saves the arguments, then runs Body; returns exit code 0 on success, or -1 after passing any
 * exception to Traps.EmitExString.
 */
using System;

namespace Hello {
    public sealed partial class Hello {
        public static int Main(string[] args) {
            int result = 0;
            try {
                ProgArgs.ProgArgs.__save(args);
                Body();
            } catch (Exception exception) {
                Traps.EmitExString(exception);
                result = -1;
            }
            return result;
        }
    }
}
