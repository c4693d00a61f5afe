using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gartatia.Hardness.BLL;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.Util;
using Gartatia.Util.Logger;

namespace Gartatia.Hardness.UI
{
	/// <summary>
	/// The main window: connects to the tester, reads its stored records into the grid and opens
	/// the dialogs.
	/// </summary>
	public partial class frmContainer : frmTemplate
	{
		#region Construction & Destruction

		public frmContainer()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handler

		private void frmContainer_Load(object sender, EventArgs e)
		{
			try
			{
				InitControl();
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
		}

		private void tbiConnect_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.Connect())
				UIHelper.ShowMessage("MSG_Info_ConnectSuccess");
			else
				UIHelper.ShowMessage("MSG_Info_ConnectFail", MessageBoxIcon.Error);
		}

		private void tbiDisconnect_ItemClick(object sender, ItemClickEventArgs e)
		{
			SerialPortHelper.CreateInstance().Close();
			UIHelper.ShowMessage("MSG_Info_DisconnectSuccess");
		}

		private void tbiRemeasure_ItemClick(object sender, ItemClickEventArgs e)
		{
			MeasureSummary measure = this.gvMeasures.GetFocusedRow() as MeasureSummary;
			if (measure == null)
			{
				UIHelper.ShowMessage("MSG_Info_EmptyCheck", MessageBoxIcon.Warning);
				return;
			}
			using (frmRemeasure form = new frmRemeasure() { MeasureSummary = measure })
			{
				if (form.ShowDialog(this) == DialogResult.OK)
					this.gvMeasures.RefreshRow(this.gvMeasures.FocusedRowHandle);
			}
		}

		private void tbiRegister_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (frmRegister form = new frmRegister())
				form.ShowDialog(this);
		}

		private void tbiAbout_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (frmAbout form = new frmAbout())
				form.ShowDialog(this);
		}

		private void tbiExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Methods

		private void InitControl()
		{
			UIHelper.Localize(this.barManager);
			UIHelper.SetToolTip(this.tbiConnect, "frmContainer_tbiConnect_Tooltip");
			UIHelper.SetToolTip(this.tbiDisconnect, "frmContainer_tbiDisconnect_Tooltip");
			UIHelper.SetToolTip(this.tbiExit, "frmContainer_tbiExit_Tooltip");

			UIHelper.InitGridView(this.gvMeasures);
			// Binding the empty list makes the columns, which the lookups are then set on.
			this.LoadData(new BindingList<MeasureSummary>());
			BindingControlFactory.CreateBindingLookupTable(this.gcMeasures, this.gvMeasures.Columns.ColumnByFieldName("SensorId"), LookupTableKeys.Sensors);
			BindingControlFactory.CreateBindingLookupTable(this.gcMeasures, this.gvMeasures.Columns.ColumnByFieldName("MaterialId"), LookupTableKeys.Materials);
			BindingControlFactory.CreateBindingLookupTable(this.gcMeasures, this.gvMeasures.Columns.ColumnByFieldName("UnitId"), LookupTableKeys.Units);
		}

		private void LoadData(BindingList<MeasureSummary> measures)
		{
			this.gcMeasures.DataSource = measures;
			UIHelper.Localize(this.gvMeasures, this.Name);
		}

		/// <summary>
		/// Opens the port and reads every stored record into the grid while frmWaiting shows. When
		/// the tester does not answer, the error is logged and the grid stays as it was.
		/// </summary>
		internal bool Connect()
		{
			try
			{
				BindingList<MeasureSummary> measures;
				using (new WaiterHelper())
				{
					new Instrument().CheckPort();
					measures = ReadMeasures();
				}
				this.LoadData(measures);
				return true;
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// Queries the group list, then each group by its number, then the four records of each of
		/// its measures; groups and measures count from 1.
		/// </summary>
		internal static BindingList<MeasureSummary> ReadMeasures()
		{
			BindingList<MeasureSummary> measures = new BindingList<MeasureSummary>();
			GroupCollection groups = new GroupCollection();
			groups.Query();
			int groupId = 0;
			foreach (Group group in groups)
			{
				group.GroupId = ++groupId;
				group.Query();
				for (int i = 0; i < group.Measures.Count; i++)
				{
					measures.Add(ReadMeasure(groupId, i + 1, group.Measures[i]));
				}
			}
			return measures;
		}

		private static MeasureSummary ReadMeasure(int groupId, int measureId, Measure measure)
		{
			measure.MeasureData.GroupId = measure.MeasureTime.GroupId = measure.MeasureProcedure.GroupId = measure.MeasureStatus.GroupId = groupId;
			measure.MeasureData.MeasureId = measure.MeasureTime.MeasureId = measure.MeasureProcedure.MeasureId = measure.MeasureStatus.MeasureId = measureId;
			measure.MeasureData.Query();
			measure.MeasureTime.Query();
			measure.MeasureProcedure.Query();
			measure.MeasureStatus.Query();

			// Each time character carries its number as its code less '0'; the year counts from 2000.
			MeasureTime time = measure.MeasureTime;
			return new MeasureSummary()
			{
				GroupId = groupId,
				MeasureId = measureId,
				SensorId = measure.MeasureData.SensorId,
				MaterialId = measure.MeasureData.MaterialId,
				UnitId = measure.MeasureData.UnitId,
				Value = measure.MeasureData.Value,
				MeasureTime = new DateTime(2000 + time.Year[0] - '0', time.Month[0] - '0', time.Day[0] - '0', time.Hour[0] - '0', time.Minute[0] - '0', time.Second[0] - '0'),
				Procedure = measure.MeasureProcedure.ProcedureId
			};
		}

		#endregion
	}
}
