namespace Gartatia.Hardness.BLL
{
    public static class OnlineMeasureFactory
    {
        /// <summary>
        /// Makes the parser for the connected model; every known model prints MeasureData's layout.
        /// </summary>
        public static OnlineMeasure CreateInstrument()
        {
            return new OnlineMeasure();
        }
    }
}
