/*
 * Holds fixed instrument request and response strings, each ending in a newline, and enums naming
 * the supported instrument models, lookup-table keys and user-interface languages.
 */
namespace Gartatia.Hardness.Model
{
    public struct CommunicationString
    {
        //Test Communication for SELSAVEL3210
        public const string InstrumentRequest = "?00000000000000\n";
        public const string InstrumentResponse = "?SELSAVEL3210UN-310\n";

        //Test Communication for SELSAVEL1800
        public const string GroupsRequest = "P0200000T000000\n";
        public const string GroupsResponse = "?SELSAVEL3210UN-310\n";
    }

    public enum InstrumentModel
    {
        SELSAVEL3210,
        SELSAVEL1800,
        SELSAVEL1720
    }

    public enum LookupTableKeys
    {
        Sensors,
        Materials,
        Units
    }

    public enum Languages
    {
        English,
        Chinese,
        German
    }

}
