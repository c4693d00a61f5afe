/*
 * Checks how readings come off the tester's serial line into the model. One end-to-end test points
 * the shared config at the `TESTER_PORT` pty, opens the singleton `SerialPortHelper` and compares
 * `frmContainer.ReadMeasures()` with the records file. The other tests feed single reply lines to
 * each record type's `Parse`, or point at a port that never answers. The port name and the open
 * line are shared by all tests, so a test that switches ports restores `StandIn.Port` afterwards.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Gartatia.Hardness.BLL;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.UI;
using Xunit;

namespace Gartatia.Hardness.Tests
{
    public class ReadingTests
    {
        [Fact]
        public void ReadsEveryStoredRecordOverTheSerialLine()
        {
            // `UsePort` closes the line before renaming the port, so the following `Open` connects
            // to the new name; calling `Open` first would leave the old connection in use.
            StandIn.UsePort(StandIn.Port);
            SerialPortHelper.CreateInstance().Open();
            BindingList<MeasureSummary> measures = frmContainer.ReadMeasures();

            List<string[]> records = StandIn.Records();
            Assert.Equal(records.Count, measures.Count);
            for (int i = 0; i < records.Count; i++)
            {
                // The first six fields of a records-file line are decimal text in the order
                // `GroupId`, `MeasureId`, `SensorId`, `MaterialId`, `UnitId`, `Value`, while the
                // serial replies carry hex.
                int[] n = records[i].Take(6).Select(int.Parse).ToArray();
                MeasureSummary m = measures[i];
                Assert.Equal(n, new[] { m.GroupId, m.MeasureId, m.SensorId, m.MaterialId, m.UnitId, m.Value });
                // Fields 6 and 7 hold date and time and are joined with a space to parse as one
                // timestamp; field 8 is not compared.
                Assert.Equal(DateTime.Parse(records[i][6] + " " + records[i][7]), m.MeasureTime);
                Assert.Equal(int.Parse(records[i][9]), m.Procedure);
            }
        }

        [Fact]
        public void EachRecordLayoutFillsItsHexAndTextFields()
        {
            MeasureData data = new MeasureData();
            // The fields sit at fixed widths after the three-character query type, as the expected
            // values show: here "01", "001", "1", "2", "3" and "0987" give 1, 1, 1, 2, 3 and
            // 0x987.
            data.Parse("P02010011230987\n");
            Assert.Equal(new object[] { "P02", 1, 1, 1, 2, 3, 0x987, "\n" },
                new object[] { data.QueryType, data.GroupId, data.MeasureId, data.SensorId, data.MaterialId, data.UnitId, data.Value, data.Terminator });

            MeasureTime time = new MeasureTime();
            // Ids are read as hex, so "0A" and "0FF" become 10 and 255, while the six time digits
            // stay separate strings.
            time.Parse("P020A0FFS123456\n");
            Assert.Equal(new object[] { 10, 255, "S", "1", "2", "3", "4", "5", "6" },
                new object[] { time.GroupId, time.MeasureId, time.Placeholder, time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second });

            MeasureProcedure procedure = new MeasureProcedure();
            procedure.Parse("P0201001S1AB3C4\n");
            Assert.Equal(new object[] { "S", 0x1AB, 3, 0xC4 }, new object[] { procedure.Placeholder, procedure.SampleId, procedure.ProcedureId, procedure.OperatorId });

            MeasureStatus status = new MeasureStatus();
            status.Parse("P0201001SM2FFFF\n");
            Assert.Equal(new object[] { "SM", 2, 0xFFFF }, new object[] { status.Placeholder, status.StatusCode, status.Value });

            Group group = new Group();
            group.Parse("P0201000T000064\n");
            Assert.Equal(new object[] { "T00", 100 }, new object[] { group.MeasureString, group.DataCount });

            GroupCollection groups = new GroupCollection();
            // "03" gives `CurrentGroup` 3 and "A7" gives `GroupCount` 0xA7 = 167.
            groups.Parse("P0200000T0003A7\n");
            Assert.Equal(new object[] { 3, 0xA7 }, new object[] { groups.CurrentGroup, groups.GroupCount });
        }

        [Fact]
        public void CompletedQueryReplacesTheChildrenByTheirCount()
        {
            GroupCollection groups = new GroupCollection();
            groups.Add(new Group());
            // The reply's count "03" yields three children in place of the one added above;
            // appending would give four.
            groups.Parse("P0200000T000103\n");
            Assert.Equal(3, groups.Count());
            groups.Parse("P0200000T000100\n");
            Assert.Equal(0, groups.Count());

            Group group = new Group();
            group.Parse("P0201000T000002\n");
            // Keeping a reference to the first list shows the next parse assigns a new list rather
            // than clearing this one, which still holds two entries afterwards.
            List<Measure> first = group.Measures;
            Assert.Equal(2, first.Count);
            group.Parse("P0201000T000000\n");
            Assert.Empty(group.Measures);
            Assert.Equal(2, first.Count);
        }

        [Fact]
        public void SilentTesterMakesTheQueryFail()
        {
            // The silent port opens like any pty but never replies.
            StandIn.UsePort(StandIn.SilentPort);
            try
            {
                SerialPortHelper.CreateInstance().Open();
                // `Query` waits for a reply and raises `TimeoutException` when none arrives.
                Assert.Throws<TimeoutException>(() => new GroupCollection().Query());
            }
            finally
            {
                // Restoring the answering port in `finally` keeps later tests working even if the
                // assertion fails.
                StandIn.UsePort(StandIn.Port);
            }
        }
    }
}
