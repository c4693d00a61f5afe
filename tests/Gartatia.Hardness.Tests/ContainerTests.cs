/*
 * Exercises three things: frmContainer's Connect against the tester reached through StandIn, the
 * lookup editors that BindingControlFactory hands out per lookup table, and UIHelper's resource
 * lookup. StandIn.UsePort picks the port for every later connection. The test with the silent port
 * therefore switches back to StandIn.Port in a finally block, and the first test sets the port
 * itself rather than rely on test order. BindingControlFactory.RefreshCachedData is also shared,
 * and it too is turned off again in a finally block.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.UI;
using Gartatia.Hardness.Util;
using Xunit;

namespace Gartatia.Hardness.Tests
{
    public class ContainerTests
    {
        [Fact]
        public void ConnectFillsTheGridWithTheTestersRecordsAndLookupNames()
        {
            StandIn.UsePort(StandIn.Port);
            using (frmContainer form = new frmContainer())
            {
                form.Show();
                Assert.True(form.Connect());

                BindingList<MeasureSummary> measures = (BindingList<MeasureSummary>)form.gcMeasures.DataSource;
                Assert.Equal(StandIn.Records().Count, measures.Count);
                Assert.Equal("测量值", form.gvMeasures.Columns.ColumnByFieldName("Value").Caption);

                // The sensor cell's formatted value must be the ItemValue name that the Sensors
                // lookup table gives for the first record's SensorId, not the key itself. The
                // column is found by DataPropertyName in the DataGridView that the grid control
                // holds.
                DataGridView grid = form.gcMeasures.Controls.OfType<DataGridView>().First();
                int sensor = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "SensorId").Index;
                string expected = GlobalVariables.LookupTables.Sensors.First(s => s.ItemKey == measures[0].SensorId).ItemValue;
                Assert.Equal(expected, grid.Rows[0].Cells[sensor].FormattedValue);
            }
        }

        [Fact]
        public void ConnectWithoutAnAnsweringTesterKeepsTheGrid()
        {
            StandIn.UsePort(StandIn.SilentPort);
            try
            {
                using (frmContainer form = new frmContainer())
                {
                    form.Show();
                    object before = form.gcMeasures.DataSource;
                    Assert.False(form.Connect());
                    // A failed Connect must leave the grid bound to the very same list object, not
                    // to a new or empty one.
                    Assert.Same(before, form.gcMeasures.DataSource);
                }
            }
            finally
            {
                StandIn.UsePort(StandIn.Port);
            }
        }

        [Fact]
        public void LookupEditorIsKeptPerTableUntilRefreshReplacesIt()
        {
            using (Form form = new Form())
            {
                DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
                GridColumn first = new GridColumn() { Name = "colFirst", FieldName = "UnitId" };
                GridColumn second = new GridColumn() { Name = "colSecond", FieldName = "UnitId" };
                RepositoryItemLookUpEdit editor = BindingControlFactory.CreateBindingLookupTable(grid, first, LookupTableKeys.Units);
                // Both columns ask for the Units table, so the second call returns the cached
                // editor and also sets it as that column's ColumnEdit.
                Assert.Same(editor, BindingControlFactory.CreateBindingLookupTable(grid, second, LookupTableKeys.Units));
                Assert.Same(editor, second.ColumnEdit);

                // With the refresh flag on, the same request builds a new editor. The flag is
                // static, so the finally block turns it off or later tests would never get a
                // cached editor.
                BindingControlFactory.RefreshCachedData = true;
                try
                {
                    Assert.NotSame(editor, BindingControlFactory.CreateBindingLookupTable(grid, second, LookupTableKeys.Units));
                }
                finally
                {
                    BindingControlFactory.RefreshCachedData = false;
                }
            }
        }

        [Fact]
        public void CachedLookupEditorIsSetOnEachVerticalGridRowThatAsksForIt()
        {
            using (VGridControl vGrid = new VGridControl())
            {
                EditorRow first = new EditorRow() { Name = "rowFirst" }, second = new EditorRow() { Name = "rowSecond" };
                // The third row is a plain BaseRow, not an EditorRow, and still gets the cached
                // editor in its Properties.RowEdit.
                BaseRow third = new BaseRow() { Name = "rowThird" };
                RepositoryItemLookUpEdit editor = BindingControlFactory.CreateBindingLookupTable(vGrid, first, LookupTableKeys.Materials);
                BindingControlFactory.CreateBindingLookupTable(vGrid, second, LookupTableKeys.Materials);
                BindingControlFactory.CreateBindingLookupTable(vGrid, third, LookupTableKeys.Materials);
                Assert.Same(editor, second.Properties.RowEdit);
                Assert.Same(editor, third.Properties.RowEdit);
            }
        }

        [Fact]
        public void LocalizeStringGivesTheResourceTextOrTheKey()
        {
            Assert.Equal("硬度计连接成功。", UIHelper.LoclalizeString("MSG_Info_ConnectSuccess"));
            // A key with no resource text comes back unchanged as the result.
            Assert.Equal("No such key", UIHelper.LoclalizeString("No such key"));
        }
    }
}
