/*
 * Drives the remeasure form against a `MeasureSummary` and its list of `MeasureHistory` rows. One
 * test has the tester print values over the serial line and waits for rows to appear. The others
 * press OK or Cancel and check what the form wrote back to the summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Gartatia.Hardness.BLL;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.UI;
using Xunit;

namespace Gartatia.Hardness.Tests
{
    public class RemeasureTests
    {
        /// <summary>
        /// This summary has no histories, so the form has to seed one from these fields.
        /// </summary>
        private static MeasureSummary Summary()
        {
            return new MeasureSummary() { Value = 512, MeasureTime = new DateTime(2026, 1, 12, 8, 15, 30), Procedure = 1, Note = "first" };
        }

        [Fact]
        public void ValuePrintedByTheTesterAddsARow()
        {
            // Gives the test thread a Windows Forms synchronization context, so work posted to it
            // runs when `PumpUntil` pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            StandIn.UsePort(StandIn.Port);
            SerialPortHelper.CreateInstance().Open();
            using (frmRemeasure form = new frmRemeasure() { MeasureSummary = Summary() })
            {
                form.Show();
                // The printed value arrives over the serial line asynchronously, so the row count
                // is polled instead of being checked at once.
                StandIn.Print(345);
                BindingList<MeasureHistory> rows = (BindingList<MeasureHistory>)form.gcMeasures.DataSource;
                // Two rows: the seeded row with id 1 and the printed reading with id 2.
                Assert.True(StandIn.PumpUntil(() => rows.Count == 2));
                Assert.Equal(2, rows[1].MeasureHistoryId);
                Assert.Equal(345, rows[1].Value);

                // With row 1 deleted, the next reading still takes an id of its own.
                form.gvMeasures.FocusedRowHandle = 0;
                // Deleting row id 1 leaves one row; a count-based id would hand the next reading 2
                // again, but the expected ids are 2 and 3.
                form.gvMeasures.DeleteSelectedRows();
                StandIn.Print(346);
                Assert.True(StandIn.PumpUntil(() => rows.Count == 2));
                Assert.Equal(new[] { 2, 3 }, new[] { rows[0].MeasureHistoryId, rows[1].MeasureHistoryId });
            }
        }

        [Fact]
        public void OkCopiesTheRowMarkedFinalAndReplacesTheHistories()
        {
            MeasureSummary summary = Summary();
            // Only this history is marked final, so OK must copy its 498, time, procedure and note
            // into the summary.
            MeasureHistory final = new MeasureHistory() { MeasureHistoryId = 2, Value = 498, MeasureTime = new DateTime(2026, 2, 1), Procedure = 3, Note = "again", IsFinalValue = true };
            summary.MeasureHistories = new List<MeasureHistory>() { new MeasureHistory() { MeasureHistoryId = 1, Value = 512 }, final };
            List<MeasureHistory> before = summary.MeasureHistories;
            using (frmRemeasure form = new frmRemeasure() { MeasureSummary = summary })
            {
                form.Show();
                form.btnSure.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new object[] { 498, new DateTime(2026, 2, 1), 3, "again" },
                new object[] { summary.Value, summary.MeasureTime, summary.Procedure, summary.Note });
            // The summary ends up with a new list holding the same history objects in the same
            // order.
            Assert.NotSame(before, summary.MeasureHistories);
            Assert.Equal(before, summary.MeasureHistories);
        }

        [Fact]
        public void RecordWithoutHistoryIsSeededWithItsOwnReadingWhichCancelKeeps()
        {
            // With no histories, opening the form seeds one with id 1 from the summary's own
            // reading, not final; Cancel keeps it and leaves `Value` at 512.
            MeasureSummary summary = Summary();
            using (frmRemeasure form = new frmRemeasure() { MeasureSummary = summary })
            {
                form.Show();
                form.btnCancel.PerformClick();
            }
            MeasureHistory seeded = Assert.Single(summary.MeasureHistories);
            Assert.Equal(new object[] { 1, 512, new DateTime(2026, 1, 12, 8, 15, 30), 1, "first", false },
                new object[] { seeded.MeasureHistoryId, seeded.Value, seeded.MeasureTime, seeded.Procedure, seeded.Note, seeded.IsFinalValue });
            Assert.Equal(512, summary.Value);
        }
    }
}
