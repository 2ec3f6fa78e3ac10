using MemoryMap;

namespace Utility
{
    /// <summary>
    /// The simulator's power data: whether each of the two electrical systems has power.
    /// </summary>
    public static class PowerUtils
    {
        public static void initialize()
        {
            SharedMap<PowerValues>.openOrCreate();
            SharedMap<PowerValues>.initialize();
        }

        /// <summary>
        /// True while a system that the caller selects has power.
        /// </summary>
        public static bool IsSwitchedOn(bool copilotSystem, bool pilotSystem)
        {
            SharedMap<PowerValues>.read();
            PowerValues power = SharedMap<PowerValues>.data;
            return (copilotSystem && power.CopilotSystem > 0d) || (pilotSystem && power.PilotSystem > 0d);
        }
    }
}
