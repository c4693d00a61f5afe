/*
 * Dialog for reviewing the individual readings behind one MeasureSummary, which the caller must
 * set before the form loads. On load an empty history is seeded with the summary's own reading,
 * and the list is bound to the grid. Readings from the serial port are parsed, given the next id
 * and appended, and selected rows can be deleted. On OK the edited list replaces the summary's
 * histories, and the reading marked final becomes the summary's value, time, procedure and note.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.BLL;
using Gartatia.Util.Logger;

namespace Gartatia.Hardness.UI
{
	public partial class frmRemeasure : frmDialog
	{
		#region Fields

		protected SerialPortHelper _port;

		#endregion

		#region Properties

		public MeasureSummary MeasureSummary
		{
			get;
			set;
		}
		
		#endregion
		
		#region Construction & Destruction
		
		public frmRemeasure()
		{
			InitializeComponent();
			// Readings come in through the port's event, so DevExpress's check for data changes
			// from other threads is turned off.
			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
			// The port and its subscription last as long as the form; each received message is
			// handled by _port_OnlinePrintDataReceived.
			this._port = SerialPortHelper.CreateInstance();
			this._port.OnlinePrintDataReceived += new SerialPortHelper.OnlinePrintDataReceivedEventHandler(_port_OnlinePrintDataReceived);
		}
		
		#endregion
		
		#region Event Handler

		private void _port_OnlinePrintDataReceived(string receiveData)
		{
			try
			{
				// A reading that arrives on another thread is added on the form's own thread.
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new SerialPortHelper.OnlinePrintDataReceivedEventHandler(_port_OnlinePrintDataReceived), receiveData);
					return;
				}
				// This is the list that LoadData bound to the grid. New readings carry only an id,
				// a time and a value, with no procedure or note.
				BindingList<MeasureHistory> bindingList = this.gcMeasures.DataSource as BindingList<MeasureHistory>;
				MeasureHistory history = new MeasureHistory();
				OnlineMeasure onlineMeasure = OnlineMeasureFactory.CreateInstrument();
				onlineMeasure = onlineMeasure.Parse(receiveData);

				// The id is the highest id plus one, so with ids 1 and 3 the new reading gets id 4.
				history.MeasureHistoryId = bindingList.Select(h => h.MeasureHistoryId).DefaultIfEmpty().Max() + 1;
				history.MeasureTime = onlineMeasure.ParsedMeasureTime;
				history.Value = onlineMeasure.ParsedValue;
				bindingList.Add(history);

				this.LoadData(bindingList);
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		private void frmRemeasure_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				InitControl();
				InitData();
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		private void frmRemeasure_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		
		#endregion

		#region Methods

		private void InitControl()
		{
			this.gcMeasures.ShowOnlyPredefinedDetails = true;
			this.Localize();
		}
		
		private void InitData()
		{
			// An empty history gets one entry with id 1, copied from the summary and added to the
			// summary's own list, so the grid never starts empty.
			if (this.MeasureSummary.MeasureHistories.Count == 0)
			{
				MeasureHistory history = new MeasureHistory();
				history.MeasureHistoryId = 1;
				history.MeasureTime = this.MeasureSummary.MeasureTime;
				history.Value = this.MeasureSummary.Value;
				history.Procedure = this.MeasureSummary.Procedure;
				history.Note = this.MeasureSummary.Note;
				this.MeasureSummary.MeasureHistories.Add(history);
			}
			this.LoadData(UIHelper.ConvertListToBindingList<MeasureHistory>(this.MeasureSummary.MeasureHistories));
		}
		
		private void LoadData(BindingList<MeasureHistory> histories)
		{
			this.gcMeasures.DataSource = histories;
			UIHelper.Localize(this.gvMeasures, this.Name);
		}
		
		private void Localize()
		{
			UIHelper.Localize(this);
			UIHelper.Localize(this.gvMeasures, this.Name);
		}

		private List<MeasureHistory> GetObjectFromUI()
		{
			// Commits the cell that is still being edited, so its pending value is included in the
			// list returned.
			this.gvMeasures.PostEditor();
			BindingList<MeasureHistory> historyList = this.gcMeasures.DataSource as BindingList<MeasureHistory>;
			return BaseHelper.ToList<MeasureHistory>(historyList);
		}

		#endregion
		
		

		private void btnSure_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				List<MeasureHistory> histories = this.GetObjectFromUI();
				foreach (var history in histories)
				{
					// If several rows are marked final, the last one wins. If none is, the summary
					// keeps its previous value, but its histories are still replaced.
					if (history.IsFinalValue)
					{
						this.MeasureSummary.Value = history.Value;
						this.MeasureSummary.MeasureTime = history.MeasureTime;
						this.MeasureSummary.Procedure = history.Procedure;
						this.MeasureSummary.Note = history.Note;
					}
				}
				this.MeasureSummary.MeasureHistories = histories;
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Removes the selected rows from the bound list; the change reaches the summary only
			// when OK is pressed.
			this.gvMeasures.DeleteSelectedRows();
		}
				
	}
}
