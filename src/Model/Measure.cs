/*
 * Bundles the four per-record query objects: data, time, procedure and status. The constructor
 * creates all four, so none of them is null until a caller replaces it.
 */
namespace Gartatia.Hardness.Model
{
    public class Measure : Communicator
    {
        public Measure()
        {
            MeasureData = new MeasureData();
            MeasureTime = new MeasureTime();
            MeasureProcedure = new MeasureProcedure();
            MeasureStatus = new MeasureStatus();
        }

        public MeasureData MeasureData { get; set; }

        public MeasureTime MeasureTime { get; set; }

        public MeasureProcedure MeasureProcedure { get; set; }

        public MeasureStatus MeasureStatus { get; set; }
    }
}
