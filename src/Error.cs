/*
 * Exception whose Stage is set after construction, not by its constructor.
 */
namespace NetJS
{
    public class Error : System.Exception
    {
        public ErrorStage Stage;

        public Error(string message) : base(message) {
        }
    }
}
