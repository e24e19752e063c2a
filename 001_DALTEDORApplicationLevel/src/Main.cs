/*
 * Declares two enumerations whose members take implicit values counting up from zero in
 * declaration order.
 */
namespace DALTEDOR.ApplicationLevel
{
    public enum CharacteristicType
    {
        Materials,
        Properties,
        Node,
        Elements,
        Linked,
        Loads,
    }

    /// <summary>
    /// Inserting or reordering members changes their numbers; for example, Demo is 0 and
    /// FloatingWebClient is 8.
    /// </summary>
    public enum LicenseType
    {
        Demo,
        Dongle,
        SingleComputer,
        Corporate,
        Trial,
        Educational,
        FloatingServer,
        FloatingLanClient,
        FloatingWebClient
    }
}
