/*
 * Exposes one float Intensity that callers can both read and set.
 */
namespace RaldeRa.ArmelloUnity
{
    public interface IIntensityController
    {
        float Intensity { get; set; }
    }
}
