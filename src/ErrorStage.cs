/*
 * Stages an Error can be tagged with; Runtime is the only value.
 */
namespace NetJS
{
    public enum ErrorStage
    {
        Runtime
    }
}
