/*
 * Shows the materials of the active model of a connected FEM application in a grid, lets the user
 * enter a new mass or a new density per material, and writes both back through MaterialUpdater. On
 * load or refresh the form connects, records the active model id, reads the materials and sizes
 * _newMass and _newDensity to one slot per material, so grid row i, array slot i and
 * _updater.Materials[i] all refer to the same material. Typing, pasting or uniform distribution
 * fills those arrays and derives the partner value by keeping mass and density proportional. Apply
 * checks that the stored model is active, validates the New Mass column and hands both arrays to
 * UpdateMassAndDensity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using ThicknessPlot;
using MassTuner.Properties;
using DALTEDOR.FEM;

using FemMaterial = ThicknessPlot.FemMaterial;

namespace MassTuner {
	public class MassUpdater : Form {
		/// <summary>
		/// Set true only after a successful connect; the timer polls the model id only once this is
		/// set.
		/// </summary>
		bool _connected;
		/// <summary>
		/// Id of the model whose materials were read; IsSameModel compares the live id against it
		/// before Apply.
		/// </summary>
		long _activeModelId;
		/// <summary>
		/// Scratch out-target for GetActivateModelId, shared by connecting, the timer and
		/// IsSameModel, so it holds whatever the last query returned.
		/// </summary>
		long _temporaryId;
		/// <summary>
		/// Pending unrounded values per material, indexed like grid rows; 0.0 marks a row with no
		/// pending value.
		/// </summary>
		double[] _newMass;
		double[] _newDensity;

	    /// <summary>
	    /// Indexes follow the AddRange order in InitializeComponent: Material 0, CurrentMass 1,
	    /// CurrentDensity 2, MassNew 3, DensityNew 4, delta 5; the highlight helpers rely on New
	    /// Density sitting right after New Mass.
	    /// </summary>
	    const int CURRENT_MASS_COLUMN_INDEX = 1;
		const int NEW_MASS_COLUMN_INDEX = 3;
		const int NEW_DENSITY_COLUMN_INDEX = 4;
        /// <summary>
        /// Equal to the Name set on the grid columns, so lookups by name reach the same cells as
        /// the index constants.
        /// </summary>
        const string CURRENT_DENSITY_COLUMN_NAME = "CurrentDensity";
		const string NEW_MASS_COLUMN_NAME = "MassNew";
		const string NEW_DENSITY_COLUMN_NAME = "DensityNew";
        /// <summary>
        /// Light red used to mark rejected input.
        /// </summary>
        private readonly Color _redColor = Color.FromArgb(255, 255, 127, 127);

	    /// <summary>
	    /// Rounding digits for every displayed value, loaded from user settings and saved back when
	    /// the form closes.
	    /// </summary>
	    int _signsAfterComa = Settings.Default.DigitsForComa;

        private MaterialUpdater _updater;
		const string DeltaMassColumnName = "columnDeltaMass";

		private TextBox txtModel;
		private Label lblModel;
		private Timer timer1;
		private IContainer components;
		private ToolTip toolTip1;
		private DataGridView dataGridView1;
		private Button btn_apply;
		private Label lblCurrentMass;
		private Label lblNewMass;
		private Label lblExtraMass;
		private TextBox txtExtraMass;
		private TextBox txtOverallCurrentMass;
		private TextBox txtOverallNewMass;
		private Button btn_refresh;
		private Label lblSignsAfterComa;
		private TextBox txtSignsAfterComa;
		private Label lblDistributeMass;
		private TextBox txtMassToDistribute;
		private Button btnDistribute;
		private Button btn_paste;
		private PictureBox pictureBox1;
	    private TextBox txtDeltaMass;
	    private Label label1;
	    private DataGridViewTextBoxColumn Material;
	    private DataGridViewTextBoxColumn CurrentMass;
	    private DataGridViewTextBoxColumn CurrentDensity;
	    private DataGridViewTextBoxColumn MassNew;
	    private DataGridViewTextBoxColumn DensityNew;
	    private DataGridViewTextBoxColumn columnDeltaMass;

		public MassUpdater()
		{
			InitializeComponent();
		}

		private void MassUpdater_Load( object sender, EventArgs e )
		{
			// Connecting first creates _updater; FillMasses returns early when it is still null
			// and leaves the grid empty.
			ConnectToFemap();
			FillMasses();
		}

		private void FillMasses()
		{
			if ( _updater == null )
				return;
			// Arrays are recreated on each load and refresh so their length equals the material
			// count, which is also the row count after DisplayOnGridView.
			_newMass = new double[_updater.Materials.Count];
			_newDensity = new double[_updater.Materials.Count];

			// Setting the text can raise TextChanged and run ChangeSignsAfterComa; the grid has no
			// rows at this point, so that only re-validates the digit value.
			txtSignsAfterComa.Text = _signsAfterComa.ToString();

			DisplayOnGridView( _updater.Materials );

		}

		private void ConnectToFemap()
		{

			// On success the name and id are read, then a new MaterialUpdater reads the data; on
			// failure _updater keeps its earlier value, null on first load.
			if ( FemApplication.Connect2(false))
			{
				// Update ActiveModelName and ActiveModelPath
				GetModelName();
				// Update Active Model Id
				if ( FemApplication.GetActivateModelId( out _temporaryId ))
				{
					// If the id query fails, _activeModelId keeps its previous value.
					_activeModelId = _temporaryId;
				}
				_connected = true;
				_updater = new MaterialUpdater();
				_updater.ReadData( );
			}
		}

		private void GetModelName()
		{
			string path = "";
			string errMessage = "";
			// Get active model path
			if ( FemApplication.GetActiveModelPath( ref path, ref errMessage ))
			{
				txtModel.Text = path;
				toolTip1.SetToolTip( txtModel, path );
			}
			else
			{
				txtModel.Text = "Untitled";
				toolTip1.SetToolTip( txtModel, "" );
			}
		}

		/// <summary>
		/// When the active id changes, _activeModelId and the shown path follow the new model,
		/// while the grid keeps the materials read earlier until Refresh; the timer is stopped
		/// around the update so no tick is handled halfway through.
		/// </summary>
		private void timer1_Tick( object sender, EventArgs e )
		{
			if ( _connected )
			{
				// Disconnected?
				if ( FemApplication.GetActivateModelId( out _temporaryId ))
				{
					// Model changed?
					if ( _activeModelId != _temporaryId )
					{
						timer1.Enabled = false;
						_activeModelId = _temporaryId;
						GetModelName();
						timer1.Enabled = true;
					}

				}

			}
		}

		/// <summary>
		/// Rebuilds rows in material order so row i maps to Materials[i]; rows whose current mass
		/// is zero are locked and greyed, and paste and distribution skip them as well.
		/// </summary>
		private void DisplayOnGridView( TitledSubjectCollection<FemMaterial> material )
		{
			dataGridView1.Rows.Clear();

			for ( var i = 0; i < material.Count; i++ )
			{
                // Only the first three columns get values, so New Mass, New Density and delta
                // start as null, which Apply uses to spot untouched rows.
                dataGridView1.Rows.Add(material[i].IdTitle,
                                       Math.Round(material[i].Mass, _signsAfterComa),
                                       Math.Round(material[i].MassDensity, _signsAfterComa));
                if (material[i].Mass == 0.0)
				{
					dataGridView1.Rows[i].ReadOnly = true;
					dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
				}
			}

			// Extra mass is shown unrounded, unlike the totals.
			txtExtraMass.Text = _updater.ExtraMass.ToString( );
			txtOverallCurrentMass.Text = Math.Round(_updater.GetMassSum(), _signsAfterComa).ToString();
			// Nothing is pending yet, so the new total starts equal to the current total and the
			// delta at zero.
			txtOverallNewMass.Text = txtOverallCurrentMass.Text;
			txtDeltaMass.Text = "0";
		}

        /// <summary>
        /// An empty cell clears the row's pending values without a red mark; text that does not
        /// parse, zero or a negative value marks the cell red, blanks density and delta and zeroes
        /// both slots; a positive value derives the density, e.g. current mass 10, density 7850,
        /// new mass 12 gives 12*7850/10 = 9420.
        /// </summary>
        private void UpdateNewMass()
        {
            int columnIndex = dataGridView1.CurrentCell.ColumnIndex;
            int rowIndex = dataGridView1.CurrentCell.RowIndex;
            if (dataGridView1[columnIndex, rowIndex].Value != null && dataGridView1[columnIndex, rowIndex].Value.ToString().Trim().Length != 0)
            {
                double newMass = 0;
                if (ConvertTextToNumber(dataGridView1[columnIndex, rowIndex].Value.ToString(), ref newMass, "New Mass"))
                {
                    if (newMass < 0)
                    {
                        HighlightInvalidMassCell(columnIndex, rowIndex, _redColor);
                        MessageBox.Show("New mass can`t be negative number", "Warning");
                    }
                    else if (newMass == 0)
                    {
                        HighlightInvalidMassCell(columnIndex, rowIndex, _redColor);
                        MessageBox.Show("New mass can`t be a zero", "Warning");
                    }
                    else if (newMass > 0)
                    {
                        dataGridView1.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.White;
                        CalculateNewDensity(columnIndex, rowIndex);
                    }
                }
                else
                {
                    HighlightInvalidMassCell(columnIndex, rowIndex, _redColor);
                }
            }
            else HighlightInvalidMassCell(columnIndex, rowIndex, Color.White);
        }

        /// <summary>
        /// Mirror of UpdateNewMass for the New Density column with the same empty, unparsable, zero
        /// and negative handling; a positive value derives the mass through CalculateNewMass.
        /// </summary>
        private void UpdateNewDensity()
        {
            int columnIndex = dataGridView1.CurrentCell.ColumnIndex;
            int rowIndex = dataGridView1.CurrentCell.RowIndex;
            if (dataGridView1[columnIndex, rowIndex].Value != null && dataGridView1[columnIndex, rowIndex].Value.ToString().Trim().Length != 0)
            {
                double newDensity = 0;
                // The "New Mass" label in the parse message is shared with the mass path.
                if (ConvertTextToNumber(dataGridView1[columnIndex, rowIndex].Value.ToString(), ref newDensity, "New Mass"))
                {
                    if (newDensity < 0)
                    {
                        HighlightInvalidDensityCell(columnIndex, rowIndex, _redColor);
                        MessageBox.Show("New density can`t be negative number", "Warning");
                    }
                    else if (newDensity == 0)
                    {
                        HighlightInvalidDensityCell(columnIndex, rowIndex, _redColor);
                        MessageBox.Show("New density can`t be a zero", "Warning");
                    }
                    else if (newDensity > 0)
                    {
                        dataGridView1.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.White;
                        CalculateNewMass(columnIndex, rowIndex);
                    }
                }
                else
                {
                    HighlightInvalidDensityCell(columnIndex, rowIndex, _redColor);
                }
            }
            else HighlightInvalidDensityCell(columnIndex, rowIndex, Color.White);
        }

        /// <summary>
        /// Called with the New Mass column, so columnIndex + 1 is New Density; zeroing both slots
        /// drops the row from the pending update.
        /// </summary>
        private void HighlightInvalidMassCell(int columnIndex, int rowIndex, Color color)
        {
            dataGridView1.Rows[rowIndex].Cells[columnIndex].Style.BackColor = color;
            dataGridView1.Rows[rowIndex].Cells[columnIndex + 1].Value = string.Empty;
            dataGridView1.Rows[rowIndex].Cells[DeltaMassColumnName].Value = String.Empty;
            _newMass[rowIndex] = 0.0;
            _newDensity[rowIndex] = 0.0;
        }

        /// <summary>
        /// Called with the New Density column, so columnIndex - 1 is New Mass.
        /// </summary>
        private void HighlightInvalidDensityCell(int columnIndex, int rowIndex, Color color)
        {
            dataGridView1.Rows[rowIndex].Cells[columnIndex].Style.BackColor = color;
            dataGridView1.Rows[rowIndex].Cells[columnIndex - 1].Value = string.Empty;
            dataGridView1.Rows[rowIndex].Cells[DeltaMassColumnName].Value = String.Empty;
            _newMass[rowIndex] = 0.0;
            _newDensity[rowIndex] = 0.0;
        }


        /// <summary>
        /// Keeps the current density/mass ratio: new density = new mass * current density / current
        /// mass. Unrounded results go to the arrays and rounded ones to the grid, so a later change
        /// of digits can re-display from full precision; delta is new minus current mass, e.g. 12 -
        /// 10 = 2.
        /// </summary>
        private void CalculateNewDensity( int columnIndex, int rowIndex)
        {
            var result = (Convert.ToDouble(dataGridView1[columnIndex, rowIndex].Value) * _updater.Materials[rowIndex].MassDensity) / _updater.Materials[rowIndex].Mass;
            
            _newDensity[rowIndex] = result;
            _newMass[rowIndex] = Convert.ToDouble(dataGridView1[columnIndex, rowIndex].Value);

            dataGridView1[columnIndex + 1, rowIndex].Value = Math.Round(result, _signsAfterComa);
            dataGridView1[DeltaMassColumnName, rowIndex].Value = Math.Round(_newMass[rowIndex] - _updater.Materials[rowIndex].Mass, _signsAfterComa);
		}

		/// <summary>
		/// Inverse of CalculateNewDensity: new mass = new density * current mass / current density,
		/// e.g. 9420 * 10 / 7850 = 12.
		/// </summary>
		private void CalculateNewMass(int columnIndex, int rowIndex)
		{
			var result = (Convert.ToDouble(dataGridView1[columnIndex, rowIndex].Value) * _updater.Materials[rowIndex].Mass) / _updater.Materials[rowIndex].MassDensity;
			
            _newMass[rowIndex] = result;
			_newDensity[rowIndex] = Convert.ToDouble(dataGridView1[columnIndex, rowIndex].Value);

			dataGridView1[columnIndex - 1, rowIndex].Value = Math.Round(result, _signsAfterComa);
            dataGridView1[DeltaMassColumnName, rowIndex].Value = Math.Round(_newMass[rowIndex] - _updater.Materials[rowIndex].Mass, _signsAfterComa);
		}

		private void UpdateAndSaveNewMassAndDensity()
		{
			
			// Writes only when the stored model is active or can be reactivated and every
			// non-empty New Mass cell parses to a non-negative number.
			if ( IsSameModel() )
			{
				if ( IsValidInput() )
				{
					for ( var i = 0; i < dataGridView1.Rows.Count; i++ )
					{
						// Rows never edited still hold null, so their slots are forced to 0.0;
						// rows emptied by typing already got zeros from the highlight helpers.
						if ( dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value == null )
						{
							_newMass[i] = 0.0;
							_newDensity[i] = 0.0;
						}
					}
					// Both arrays have the same length and order as _updater.Materials.
					_updater.UpdateMassAndDensity( _newMass, _newDensity );

					// Redisplays from _updater.Materials, then clears pending values so the next
					// edit starts from nothing.
					dataGridView1.Rows.Clear( );
					DisplayOnGridView( _updater.Materials );

					txtOverallCurrentMass.Text = txtOverallNewMass.Text;

					Array.Clear( _newMass, 0, _newMass.Length );
					Array.Clear( _newDensity, 0, _newDensity.Length );
				}
			}
			else
			{
				MessageBox.Show("The model from tool read data was closed. Press Refresh button to read data from current active model.", "Warning");
			}
		}

        /// <summary>
        /// Null returns false silently; empty or unparsable text returns false and warns only when
        /// fieldName is non-empty. TryParse uses the current culture and sets target to 0 on
        /// failure, while empty text leaves target untouched.
        /// </summary>
        public static bool ConvertTextToNumber(string source, ref double target, string fieldName = "")
        {
            if (source == null) return false;
            if (source.Length > 0)
            {
                if (Double.TryParse(source, out target) == false)
                {
                    if (fieldName != "")
                    {
                        MessageBox.Show(fieldName + " - Invalid Number", "Warning");
                    }
                    return false;
                }
            }
            else
            {
                if (fieldName != "")
                {
                    MessageBox.Show(fieldName + " - Empty string", "Warning");
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rules as the double overload, but the field name becomes the message box caption
        /// instead of part of the text.
        /// </summary>
        public static bool ConvertTextToNumber(string source, ref int target, string fieldName = "")
        {
            if (source == null) return false;
            if (source.Length > 0)
            {
                if (int.TryParse(source, out target) == false)
                {
                    if (fieldName != "")
                    {
                        MessageBox.Show("Invalid Number", fieldName);
                    }
                    return false;
                }
            }
            else
            {
                if (fieldName != "")
                {
                    MessageBox.Show("Empty string", fieldName);
                }

                return false;
            }

            return true;
        }

		/// <summary>
		/// Pastes one column of numbers from the current cell downward, one row per line; lines
		/// past the last row are dropped and read-only rows are skipped but still use up a line.
		/// Values land only when the current cell is in New Mass or New Density, and totals are
		/// recomputed in every case.
		/// </summary>
		private void PasteFromClipBoard()
		{
		    if (dataGridView1.CurrentCell == null) return;
			string s = Clipboard.GetText();
            // Splitting on '\n' alone leaves a trailing '\r' on spreadsheet lines; the default
            // double parsing allows trailing white space, which includes '\r'.
            string[] lines = s.Split(new[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
			var columnIndex = dataGridView1.CurrentCell.ColumnIndex;
			var rowIndex = dataGridView1.CurrentCell.RowIndex;
            // A tab in any line means several columns were copied, which is rejected.
            if (!CheckIfLineHasMoreThanOneColumn(lines))
            {
                if (ClipboardContentCheck())
                {
                    for (var t = 0; t < lines.Length; t++)
                    {
                        if (dataGridView1.Rows.Count <= rowIndex + t)
                            break;
                        if (!dataGridView1.Rows[rowIndex + t].ReadOnly)
                        {
                            if (columnIndex == NEW_MASS_COLUMN_INDEX)
                            {
                                _newMass[rowIndex + t] = Convert.ToDouble(lines[t]);
                                // The cell gets the raw line text; CalculateNewDensity converts it
                                // again and stores the same number in the array slot.
                                dataGridView1[columnIndex, rowIndex + t].Value = lines[t];
                                CalculateNewDensity(columnIndex, rowIndex + t);
                            }
                            else if (columnIndex == NEW_DENSITY_COLUMN_INDEX)
                            {
                                _newDensity[rowIndex + t] = Convert.ToDouble(lines[t]);
                                dataGridView1[columnIndex, rowIndex + t].Value = lines[t];
                                CalculateNewMass(columnIndex, rowIndex + t);
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("Clipboard content has invalid data ", "Warning");
            }
            else
                MessageBox.Show("You copy two or more columns from Exel", "Warning");
			CalculateOverallData();
		}

        /// <summary>
        /// True only when the clipboard holds at least one non-empty line and every line parses as
        /// a double; a clipboard of only newlines yields no lines and so false.
        /// </summary>
        private bool ClipboardContentCheck()
        {
            string s = Clipboard.GetText();
            string[] lines = s.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in lines)
            {
                double res;
                if(!Double.TryParse(line, out res))
                {
                    return false;
                }              
            }
            return lines.Length > 0;
        }

        private bool CheckIfLineHasMoreThanOneColumn(string[] lines)
        {
            return lines.Any(t => t.Contains("\t"));
        }

		/// <summary>
		/// Returns true when the live id matches _activeModelId, otherwise returns whether
		/// activating the stored model succeeded; if the id query fails, 0 is compared instead.
		/// </summary>
		private bool IsSameModel()
		{
			long temporaryId = 0;
			if ( FemApplication.GetActivateModelId( out _temporaryId ))
				temporaryId = _temporaryId;
			
			if(temporaryId == _activeModelId)
				return true;
			else
				// try activate model
				return FemApplication.ActivateModelById(_activeModelId);
		}

		/// <summary>
		/// Empty New Mass cells are skipped; the first unparsable or negative one stops validation
		/// with false, an unparsable one also showing a warning through ConvertTextToNumber.
		/// </summary>
		private bool IsValidInput()
		{
			double result = 0;

			for ( var i = 0; i < dataGridView1.Rows.Count; i++ )
			{
				if ( dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value == null || dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value.ToString().Trim().Length == 0 )
				{
					continue;
				}
				if ( dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value.ToString() == String.Empty )
					return false;
				if ( ConvertTextToNumber( dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value.ToString(), ref result, "New Mass" ))
				{
					if ( Convert.ToDouble( dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value ) < 0 )
					{
						MessageBox.Show("Please enter valid data", "Warning");
						return false;
					}
				}
				else
				{
					return false;
				}

			}
			return true;
		}

		/// <summary>
		/// Counts materials whose current mass is not exactly zero, which are the unlocked grid
		/// rows.
		/// </summary>
		private int CountNonZeroMassMaterials()
		{
			// call linq to count all not 0 masses
			return _updater.Materials.Count(t => t.Mass != 0.0);

		}

		/// <summary>
		/// Splits the entered amount evenly over those materials, e.g. 30 over 3 materials gives 10
		/// each; unparsable text gives 0.
		/// </summary>
		private double DistributeMass()
		{
			double massToDistribution;
			double separatedMassForOneMaterial = 0;
			var notZeroMaterialsCount = CountNonZeroMassMaterials();
			if ( double.TryParse( txtMassToDistribute.Text, out massToDistribution ) )
			{
				separatedMassForOneMaterial = massToDistribution/notZeroMaterialsCount;
			}

			return separatedMassForOneMaterial;

		}

		/// <summary>
		/// Each unlocked row gets current mass plus the share as its new mass and a density with
		/// the same ratio, overwriting earlier edits in those rows; locked rows keep theirs.
		/// </summary>
		private void FillNewMassWIthMassToDistribute()
		{
			var massShare = DistributeMass();
			for ( var i = 0; i < dataGridView1.Rows.Count; i++ )
			{
				if ( _updater.Materials[i].Mass == 0 )
					continue;
				_newMass[i] = _updater.Materials[i].Mass + massShare;
					dataGridView1[NEW_MASS_COLUMN_INDEX, i].Value = Math.Round(_newMass[i], _signsAfterComa);
					CalculateNewDensity(NEW_MASS_COLUMN_INDEX, i);
			}
		}

		/// <summary>
		/// Re-rounds displayed values from unrounded sources, the arrays for new values and
		/// _updater.Materials for current ones, so lowering then raising digits loses nothing. The
		/// range 0..15 is also the range Math.Round accepts for digits.
		/// </summary>
		private void ChangeSignsAfterComa( )
		{
			int digits;

			if ( int.TryParse(txtSignsAfterComa.Text, out digits))
			{
				if (digits >= 0 && digits <= 15)
				{
					_signsAfterComa = digits;
					for (var i = 0; i < dataGridView1.Rows.Count; i++)
					{
						// Zero slots mean no pending value, so those cells are left as they are.
						if (_newDensity[i] != 0.0)
						{
							dataGridView1[NEW_DENSITY_COLUMN_NAME, i].Value =
                                Math.Round(_newDensity[i], _signsAfterComa);
						}
						if (_newMass[i] != 0.0)
						{
							dataGridView1[NEW_MASS_COLUMN_NAME, i].Value = Math.Round(_newMass[i], _signsAfterComa);
						}

						dataGridView1[CURRENT_MASS_COLUMN_INDEX, i].Value =
						    Math.Round(_updater.Materials[i].Mass, _signsAfterComa);
						dataGridView1[CURRENT_DENSITY_COLUMN_NAME, i].Value =
						    Math.Round(_updater.Materials[i].MassDensity, _signsAfterComa);
					}
					CalculateOverallData();
					txtSignsAfterComa.BackColor = Color.White;
				}
				else
				{
					txtSignsAfterComa.BackColor = _redColor;
					MessageBox.Show("Digits after dot must me in range [0..15]");
				}

			}
			else
			{
				// Non-integer text only turns the box red; _signsAfterComa keeps its last accepted
				// value.
				txtSignsAfterComa.BackColor = _redColor;
			}
		}

		private void btn_refresh_Click( object sender, EventArgs e )
		{
			// Rows are cleared before reconnecting; if connecting fails, FillMasses shows the
			// earlier _updater's materials again, if there is one.
			dataGridView1.Rows.Clear();
			ConnectToFemap();
			FillMasses();
		}

		private void btn_distibute_Click( object sender, EventArgs e )
		{
			if ( _updater == null )
				return;
			double massToDistribute = 0.0;

			if ( ConvertTextToNumber(txtMassToDistribute.Text, ref massToDistribute, lblDistributeMass.Text) )
			{
                // Zero also falls into the warning branch.
                if (massToDistribute > 0)
                {
                    FillNewMassWIthMassToDistribute();
                    CalculateOverallData();
                }
                else MessageBox.Show("Mass can`t be negative number", "Warning");
			}
		}

		/// <summary>
		/// GetNewMassSum receives the pending array; the delta is that sum minus the current sum,
		/// and both are rounded only for display.
		/// </summary>
		private void CalculateOverallData()
		{
            if ( _updater == null )
                return;
            double newOverallMass = _updater.GetNewMassSum(_newMass);
		    txtOverallNewMass.Text = Math.Round(newOverallMass, _signsAfterComa).ToString();
		    txtDeltaMass.Text = Math.Round(newOverallMass - _updater.GetMassSum(), _signsAfterComa).ToString();

		}

		private void btn_apply_Click( object sender, EventArgs e )
		{
			if ( _updater == null )
				return;
			UpdateAndSaveNewMassAndDensity( );
		}

		private void btn_paste_Click( object sender, EventArgs e )
		{
		    PasteFromClipBoard();
		}

		private void dataGridView1_CellEndEdit( object sender, DataGridViewCellEventArgs e )
		{
			// After an edit the current cell is the edited cell, so its column picks the handler;
			// totals are recomputed after every edit.
			if ( dataGridView1.CurrentCell.ColumnIndex == NEW_MASS_COLUMN_INDEX )
			{
                UpdateNewMass();
			}
			else if ( dataGridView1.CurrentCell.ColumnIndex == NEW_DENSITY_COLUMN_INDEX )
            {
				UpdateNewDensity();
			}

			CalculateOverallData();
		}

		private void txtSignsAfterComa_TextChanged( object sender, EventArgs e )
		{
			// Runs on every keystroke, so partial text such as an empty box is marked red until it
			// parses.
			ChangeSignsAfterComa();
		}

		private void MassUpdater_FormClosing( object sender, FormClosingEventArgs e )
		{
			// Persists the last accepted digit count for the next session.
			Settings.Default.DigitsForComa = _signsAfterComa;
			Settings.Default.Save();
		}

		private void MassUpdater_KeyDown( object sender, KeyEventArgs e )
		{
			// KeyPreview is true, so Ctrl+V reaches the form and goes through the same paste path
			// as the button.
			if ( e.KeyCode == Keys.V && e.Modifiers == Keys.Control )
			{
				btn_paste.PerformClick();
			}
		}

		private void pictureBox1_Click( object sender, EventArgs e )
		{
			// Opens the link through the shell; any failure to start it is ignored.
			try
			{
				Process.Start("http://vendor.example/products/mass-tuner");
			}
			catch (Exception) { }
		}
		private void dataGridView1_RowsAdded( object sender, DataGridViewRowsAddedEventArgs e )
		{
			// Distribute, paste and apply are enabled only while the grid has rows; removal
			// applies the same rule.
			btnDistribute.Enabled = dataGridView1.Rows.Count > 0;
			btn_paste.Enabled = dataGridView1.Rows.Count > 0;
			btn_apply.Enabled = dataGridView1.Rows.Count > 0;
		}

		private void dataGridView1_RowsRemoved( object sender, DataGridViewRowsRemovedEventArgs e )
		{
			btnDistribute.Enabled = dataGridView1.Rows.Count > 0;
			btn_paste.Enabled = dataGridView1.Rows.Count > 0;
			btn_apply.Enabled = dataGridView1.Rows.Count > 0;
		}

        private void MassUpdater_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help file by relative path through the shell, so it resolves against the
            // working directory.
            Process.Start("Mass Tuner Help.pdf");
           
        }

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires every event handler; the order of AddRange fixes the
		/// column index constants, and the column names set here are the ones the name lookups use.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager( typeof( MassUpdater ) );
			var currentMassCellStyle = new DataGridViewCellStyle();
			var currentDensityCellStyle = new DataGridViewCellStyle();
			var deltaMassCellStyle = new DataGridViewCellStyle();
			txtModel = new TextBox();
			lblModel = new Label();
			timer1 = new Timer( components );
			toolTip1 = new ToolTip( components );
			btnDistribute = new Button();
			btn_paste = new Button();
			btn_apply = new Button();
			lblSignsAfterComa = new Label();
			txtSignsAfterComa = new TextBox();
			lblDistributeMass = new Label();
			btn_refresh = new Button();
			dataGridView1 = new DataGridView();
			Material = new DataGridViewTextBoxColumn();
			CurrentMass = new DataGridViewTextBoxColumn();
			CurrentDensity = new DataGridViewTextBoxColumn();
			MassNew = new DataGridViewTextBoxColumn();
			DensityNew = new DataGridViewTextBoxColumn();
			columnDeltaMass = new DataGridViewTextBoxColumn();
			lblCurrentMass = new Label();
			lblNewMass = new Label();
			lblExtraMass = new Label();
			txtExtraMass = new TextBox();
			txtOverallCurrentMass = new TextBox();
			txtOverallNewMass = new TextBox();
			txtMassToDistribute = new TextBox();
			pictureBox1 = new PictureBox();
			txtDeltaMass = new TextBox();
			label1 = new Label();
			( (ISupportInitialize)dataGridView1 ).BeginInit();
			( (ISupportInitialize)pictureBox1 ).BeginInit();
			SuspendLayout();
			// 
			// txtModel
			// 
			txtModel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtModel.Location = new Point( 184, 8 );
			txtModel.Name = "txtModel";
			txtModel.ReadOnly = true;
			txtModel.Size = new Size( 761, 20 );
			txtModel.TabIndex = 3;
			txtModel.TabStop = false;
			// 
			// lblModel
			// 
			lblModel.AutoSize = true;
			lblModel.Location = new Point( 9, 11 );
			lblModel.Name = "lblModel";
			lblModel.Size = new Size( 73, 13 );
			lblModel.TabIndex = 2;
			lblModel.Text = "Current Model";
			// 
			// timer1
			// 
			timer1.Enabled = true;
			timer1.Tick += timer1_Tick;
			// 
			// btnDistribute
			// 
			btnDistribute.Enabled = false;
			btnDistribute.Location = new Point( 371, 58 );
			btnDistribute.Name = "btnDistribute";
			btnDistribute.Size = new Size( 120, 24 );
			btnDistribute.TabIndex = 19;
			btnDistribute.Text = "Distribute Uniformly";
			toolTip1.SetToolTip( btnDistribute, "Current Overall Mass will be updated on entered mass by equally distributing it on all materials" );
			btnDistribute.UseVisualStyleBackColor = true;
			btnDistribute.Click += btn_distibute_Click;
			// 
			// btn_paste
			// 
			btn_paste.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btn_paste.Enabled = false;
			btn_paste.Image = (Image)resources.GetObject( "btn_paste.Image" );
			btn_paste.Location = new Point( 951, 110 );
			btn_paste.Name = "btn_paste";
			btn_paste.Size = new Size( 26, 26 );
			btn_paste.TabIndex = 20;
			toolTip1.SetToolTip( btn_paste, "Paste data from clipboard (one column only) [Ctrl + V]" );
			btn_paste.UseVisualStyleBackColor = true;
			btn_paste.Click += btn_paste_Click;
			// 
			// btn_apply
			// 
			btn_apply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btn_apply.Enabled = false;
			btn_apply.Location = new Point( 882, 530 );
			btn_apply.Name = "btn_apply";
			btn_apply.Size = new Size( 95, 24 );
			btn_apply.TabIndex = 5;
			btn_apply.Text = "Apply";
			toolTip1.SetToolTip( btn_apply, "Apply changes in Femap" );
			btn_apply.UseVisualStyleBackColor = true;
			btn_apply.Click += btn_apply_Click;
			// 
			// lblSignsAfterComa
			// 
			lblSignsAfterComa.AutoSize = true;
			lblSignsAfterComa.Location = new Point( 9, 38 );
			lblSignsAfterComa.Name = "lblSignsAfterComa";
			lblSignsAfterComa.Size = new Size( 108, 13 );
			lblSignsAfterComa.TabIndex = 15;
			lblSignsAfterComa.Text = "Digits after dot [0..15]";
			toolTip1.SetToolTip( lblSignsAfterComa, "E.g. Digits = 3, Mass is shown = 222.321" );
			// 
			// txtSignsAfterComa
			// 
			txtSignsAfterComa.BackColor = SystemColors.Window;
			txtSignsAfterComa.Location = new Point( 184, 35 );
			txtSignsAfterComa.Name = "txtSignsAfterComa";
			txtSignsAfterComa.Size = new Size( 181, 20 );
			txtSignsAfterComa.TabIndex = 16;
			toolTip1.SetToolTip( txtSignsAfterComa, "E.g. Digits = 3, Mass is shown = 222.321" );
			txtSignsAfterComa.TextChanged += txtSignsAfterComa_TextChanged;
			// 
			// lblDistributeMass
			// 
			lblDistributeMass.AutoSize = true;
			lblDistributeMass.Location = new Point( 9, 64 );
			lblDistributeMass.Name = "lblDistributeMass";
			lblDistributeMass.Size = new Size( 130, 13 );
			lblDistributeMass.TabIndex = 17;
			lblDistributeMass.Text = "Add to Current Total Mass";
			toolTip1.SetToolTip( lblDistributeMass, "Current Overall Mass will be updated on entered mass by equally distributing it on all materials" );
			// 
			// btn_refresh
			// 
			btn_refresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btn_refresh.Image = (Image)resources.GetObject( "btn_refresh.Image" );
			btn_refresh.Location = new Point( 951, 4 );
			btn_refresh.Name = "btn_refresh";
			btn_refresh.Size = new Size( 26, 26 );
			btn_refresh.TabIndex = 14;
			toolTip1.SetToolTip( btn_refresh, "Update data from active model (use when active model is changed or \r\nmaterials were edited in current model)" );
			btn_refresh.UseVisualStyleBackColor = true;
			btn_refresh.Click += btn_refresh_Click;
			// 
			// dataGridView1
			// 
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView1.BackgroundColor = SystemColors.HighlightText;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange( new DataGridViewColumn[] { Material, CurrentMass, CurrentDensity, MassNew, DensityNew, columnDeltaMass } );
			dataGridView1.Location = new Point( 12, 88 );
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.RowHeadersWidth = 40;
			dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView1.Size = new Size( 933, 387 );
			dataGridView1.TabIndex = 4;
			dataGridView1.CellEndEdit += dataGridView1_CellEndEdit;
			dataGridView1.RowsAdded += dataGridView1_RowsAdded;
			dataGridView1.RowsRemoved += dataGridView1_RowsRemoved;
			// 
			// Material
			// 
			Material.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Material.FillWeight = 250f;
			Material.HeaderText = "Material";
			Material.MinimumWidth = 250;
			Material.Name = "Material";
			Material.ReadOnly = true;
			Material.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// CurrentMass
			// 
			CurrentMass.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			currentMassCellStyle.BackColor = Color.Silver;
			CurrentMass.DefaultCellStyle = currentMassCellStyle;
			CurrentMass.HeaderText = "Current Mass";
			CurrentMass.MinimumWidth = 100;
			CurrentMass.Name = "CurrentMass";
			CurrentMass.ReadOnly = true;
			CurrentMass.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// CurrentDensity
			// 
			CurrentDensity.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			currentDensityCellStyle.BackColor = Color.Silver;
			CurrentDensity.DefaultCellStyle = currentDensityCellStyle;
			CurrentDensity.HeaderText = "Current Density";
			CurrentDensity.MinimumWidth = 100;
			CurrentDensity.Name = CURRENT_DENSITY_COLUMN_NAME;
			CurrentDensity.ReadOnly = true;
			CurrentDensity.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// MassNew
			// 
			MassNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			MassNew.HeaderText = "New Mass";
			MassNew.MinimumWidth = 100;
			MassNew.Name = NEW_MASS_COLUMN_NAME;
			MassNew.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// DensityNew
			// 
			DensityNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DensityNew.HeaderText = "New Density";
			DensityNew.MinimumWidth = 100;
			DensityNew.Name = NEW_DENSITY_COLUMN_NAME;
			DensityNew.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// columnDeltaMass
			// 
			columnDeltaMass.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			deltaMassCellStyle.BackColor = Color.Silver;
			columnDeltaMass.DefaultCellStyle = deltaMassCellStyle;
			columnDeltaMass.HeaderText = "Delta Mass";
			columnDeltaMass.MinimumWidth = 100;
			columnDeltaMass.Name = "columnDeltaMass";
			columnDeltaMass.ReadOnly = true;
			columnDeltaMass.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// lblCurrentMass
			// 
			lblCurrentMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblCurrentMass.AutoSize = true;
			lblCurrentMass.Location = new Point( 386, 484 );
			lblCurrentMass.Name = "lblCurrentMass";
			lblCurrentMass.Size = new Size( 105, 13 );
			lblCurrentMass.TabIndex = 6;
			lblCurrentMass.Text = "Overall Current Mass";
			// 
			// lblNewMass
			// 
			lblNewMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblNewMass.AutoSize = true;
			lblNewMass.Location = new Point( 386, 510 );
			lblNewMass.Name = "lblNewMass";
			lblNewMass.Size = new Size( 93, 13 );
			lblNewMass.TabIndex = 7;
			lblNewMass.Text = "Overall New Mass";
			// 
			// lblExtraMass
			// 
			lblExtraMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblExtraMass.AutoSize = true;
			lblExtraMass.Location = new Point( 9, 484 );
			lblExtraMass.Name = "lblExtraMass";
			lblExtraMass.Size = new Size( 154, 13 );
			lblExtraMass.TabIndex = 10;
			lblExtraMass.Text = "Extra Mass from mass elements";
			// 
			// txtExtraMass
			// 
			txtExtraMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txtExtraMass.Location = new Point( 184, 481 );
			txtExtraMass.Name = "txtExtraMass";
			txtExtraMass.ReadOnly = true;
			txtExtraMass.Size = new Size( 181, 20 );
			txtExtraMass.TabIndex = 11;
			// 
			// txtOverallCurrentMass
			// 
			txtOverallCurrentMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txtOverallCurrentMass.Location = new Point( 561, 481 );
			txtOverallCurrentMass.Name = "txtOverallCurrentMass";
			txtOverallCurrentMass.ReadOnly = true;
			txtOverallCurrentMass.Size = new Size( 181, 20 );
			txtOverallCurrentMass.TabIndex = 12;
			// 
			// txtOverallNewMass
			// 
			txtOverallNewMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txtOverallNewMass.Location = new Point( 561, 507 );
			txtOverallNewMass.Name = "txtOverallNewMass";
			txtOverallNewMass.ReadOnly = true;
			txtOverallNewMass.Size = new Size( 181, 20 );
			txtOverallNewMass.TabIndex = 13;
			// 
			// txtMassToDistribute
			// 
			txtMassToDistribute.BackColor = SystemColors.Window;
			txtMassToDistribute.Location = new Point( 184, 61 );
			txtMassToDistribute.Name = "txtMassToDistribute";
			txtMassToDistribute.Size = new Size( 181, 20 );
			txtMassToDistribute.TabIndex = 18;
			// 
			// pictureBox1
			// 
			pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			pictureBox1.Image = Resources.daltedor_logo_small_21;
			pictureBox1.Location = new Point( 12, 526 );
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size( 84, 30 );
			pictureBox1.TabIndex = 21;
			pictureBox1.TabStop = false;
			pictureBox1.Click += pictureBox1_Click;
			// 
			// txtDeltaMass
			// 
			txtDeltaMass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txtDeltaMass.Location = new Point( 184, 507 );
			txtDeltaMass.Name = "txtDeltaMass";
			txtDeltaMass.ReadOnly = true;
			txtDeltaMass.Size = new Size( 181, 20 );
			txtDeltaMass.TabIndex = 23;
			// 
			// label1
			// 
			label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label1.AutoSize = true;
			label1.Location = new Point( 9, 510 );
			label1.Name = "label1";
			label1.Size = new Size( 152, 13 );
			label1.TabIndex = 22;
			label1.Text = "Overall Delta Mass (New - Old)";
			// 
			// MassUpdater
			// 
			AutoScaleDimensions = new SizeF( 6f, 13f );
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size( 984, 561 );
			Controls.Add( txtDeltaMass );
			Controls.Add( label1 );
			Controls.Add( pictureBox1 );
			Controls.Add( btn_paste );
			Controls.Add( btnDistribute );
			Controls.Add( txtMassToDistribute );
			Controls.Add( lblDistributeMass );
			Controls.Add( txtSignsAfterComa );
			Controls.Add( lblSignsAfterComa );
			Controls.Add( btn_refresh );
			Controls.Add( txtOverallNewMass );
			Controls.Add( txtOverallCurrentMass );
			Controls.Add( txtExtraMass );
			Controls.Add( lblExtraMass );
			Controls.Add( lblNewMass );
			Controls.Add( lblCurrentMass );
			Controls.Add( btn_apply );
			Controls.Add( dataGridView1 );
			Controls.Add( txtModel );
			Controls.Add( lblModel );
			Icon = (Icon)resources.GetObject( "$this.Icon" );
			KeyPreview = true;
			MinimumSize = new Size( 900, 500 );
			Name = "MassUpdater";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Mass Tuner 1.3";
			FormClosing += MassUpdater_FormClosing;
			Load += MassUpdater_Load;
			HelpRequested += MassUpdater_HelpRequested;
			KeyDown += MassUpdater_KeyDown;
			( (ISupportInitialize)dataGridView1 ).EndInit();
			( (ISupportInitialize)pictureBox1 ).EndInit();
			ResumeLayout( false );
			PerformLayout();
		}


	}
}
