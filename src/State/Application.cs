/*
 * Tags an error with a stage, then throws it, so it never returns normally.
 */
namespace NetJS.State
{
    public static class Application
    {
        public static void Error(Error error, ErrorStage stage) {
            error.Stage = stage;
            throw error;
        }
    }
}
