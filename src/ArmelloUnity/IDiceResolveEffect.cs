/*
 * Declares a dice-resolution effect with Resolve and Abort calls and a read-only IsComplete flag.
 */
namespace RaldeRa.ArmelloUnity
{
    public interface IDiceResolveEffect
    {
        bool IsComplete
        {
            get;
        }

        void Resolve();
        void Abort();
    }
}
