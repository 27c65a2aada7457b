namespace ProgArgs {
    public sealed class ProgArgs {
        internal static string[] args;

        /// <summary>
        /// Keeps the program's arguments.
        /// </summary>
        public static void __save(string[] args) {
            ProgArgs.args = args;
        }
    }
}
