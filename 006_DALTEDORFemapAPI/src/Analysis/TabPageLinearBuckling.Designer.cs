using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    [DesignerGenerated]
    public class TabPageLinearBuckling : UserControl, ITabPageAnalysisOptions
    {
        public TabPageLinearBuckling(LinearBucklingFemAnalysis analysis)
        {
            InitializeComponent();
            _analysis = analysis;
        }

        public void frmBucklingOptions_Load(object sender, EventArgs e)
        {
            FillTab();
        }

        public void chvDispl_CheckedChanged(object sender, EventArgs e)
        {
            txtDispl.Enabled = chbDispl.Checked;
            _analysis.DisplacementFlag = chbDispl.Checked;
        }

        public void chbLoad_CheckedChanged(object sender, EventArgs e)
        {
            txtLoad.Enabled = chbLoad.Checked;
            _analysis.LoadFlag = chbLoad.Checked;
        }

        public void chbWork_CheckedChanged(object sender, EventArgs e)
        {
            txtWork.Enabled = chbWork.Checked;
            _analysis.WorkFlag = chbWork.Checked;
        }

        public bool CheckPositiveInt(string source, string name)
        {
            int value = 0;
            if (!SharedResources.NumberValidator.ConvertTextToNumber(source, ref value, name))
                return false;
            if (value < 0)
            {
                MessageBox.Show(string.Format(SharedResources.Properties.Resources.NumberPositive, name), SharedResources.Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public bool CheckPositiveDouble(string source, string name)
        {
            double value = 0d;
            if (!SharedResources.NumberValidator.ConvertTextToNumber(source, ref value, name))
                return false;
            if (value < 0d)
            {
                MessageBox.Show(string.Format(SharedResources.Properties.Resources.NumberPositive, name), SharedResources.Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public void txtDesiredNumber_Leave(object sender, EventArgs e)
        {
            CheckPositiveInt(txtDesiredNumber.Text, Label7.Text);
        }

        public void txtIncrementsNumber_Leave(object sender, EventArgs e)
        {
            CheckPositiveInt(txtIncrementsNumber.Text, Label1.Text);
        }

        public void txtMaxIterStep_Leave(object sender, EventArgs e)
        {
            CheckPositiveInt(txtMaxIterStep.Text, Label2.Text);
        }

        public void txtStiffnessIterNum_Leave(object sender, EventArgs e)
        {
            CheckPositiveInt(txtStiffnessIterNum.Text, Label3.Text);
        }

        public void txtDispl_Leave(object sender, EventArgs e)
        {
            if (CheckPositiveDouble(txtDispl.Text, chbDispl.Text))
            {
                double value = _analysis.DisplacementVal;
                SharedResources.NumberValidator.ParseTextFieldToNumber(txtDispl, ref value, chbDispl.Text);
                _analysis.DisplacementVal = value;
            }
        }

        public void txtLoad_Leave(object sender, EventArgs e)
        {
            if (CheckPositiveDouble(txtLoad.Text, chbLoad.Text))
            {
                double value = _analysis.LoadVal;
                SharedResources.NumberValidator.ParseTextFieldToNumber(txtLoad, ref value, chbLoad.Text);
                _analysis.LoadVal = value;
            }
        }

        public void txtWork_Leave(object sender, EventArgs e)
        {
            if (CheckPositiveDouble(txtWork.Text, chbWork.Text))
            {
                double value = _analysis.WorkVal;
                SharedResources.NumberValidator.ParseTextFieldToNumber(txtWork, ref value, chbWork.Text);
                _analysis.WorkVal = value;
            }
        }

        public void rbModifiedNewton_CheckedChanged(object sender, EventArgs e)
        {
            chbLineSearch.Enabled = rbModifiedNewton.Checked;
            chbQuasiNewton.Enabled = rbModifiedNewton.Checked;
            chbBisection.Enabled = rbModifiedNewton.Checked;
            if (_analysis != null && rbModifiedNewton.Checked)
                _analysis.SolutionStrategy = SolutionStrategy.ModifiedNewtonRaphson;
        }

        public void FillTab()
        {
            txtDesiredNumber.Text = _analysis.NasModeDesiredRoots.ToString();
            txtIncrementsNumber.Text = _analysis.IncrementsNumber.ToString();
            txtMaxIterStep.Text = _analysis.MaxIterPerStep.ToString();
            cobStiffnessMethod.SelectedIndex = (int)_analysis.StiffnessMethod;
            txtStiffnessIterNum.Text = _analysis.StiffnessIterNum.ToString();

            chbDispl.Checked = _analysis.DisplacementFlag;
            txtDispl.Enabled = _analysis.DisplacementFlag;
            txtDispl.Text = _analysis.DisplacementVal.ToString(CultureInfo.InvariantCulture);

            chbLoad.Checked = _analysis.LoadFlag;
            txtLoad.Enabled = _analysis.LoadFlag;
            txtLoad.Text = _analysis.LoadVal.ToString(CultureInfo.InvariantCulture);

            chbWork.Checked = _analysis.WorkFlag;
            txtWork.Enabled = _analysis.WorkFlag;
            txtWork.Text = _analysis.WorkVal.ToString(CultureInfo.InvariantCulture);

            chbArcLemMethod.Checked = _analysis.ArcLengthMethod;

            if (_analysis.SolutionStrategy == SolutionStrategy.FullNewtonRaphson)
                rbFullNewton.Checked = true;
            else if (_analysis.SolutionStrategy == SolutionStrategy.ModifiedNewtonRaphson)
                rbModifiedNewton.Checked = true;
            else
                rbNone.Checked = true;

            chbLineSearch.Checked = _analysis.NewtRaphLineSearch;
            chbQuasiNewton.Checked = _analysis.NewtRaphQuasiNewton;
            chbBisection.Checked = _analysis.NewtRaphBisection;

            txtFrom.Text = _analysis.vNasModeFreqRange[0].ToString(CultureInfo.InvariantCulture);
            txtTo.Text = _analysis.vNasModeFreqRange[1].ToString(CultureInfo.InvariantCulture);
        }

        public void txtDesiredNumber_ValueChanged(object sender, EventArgs e)
        {
            _analysis.NasModeDesiredRoots = (int)txtDesiredNumber.Value;
        }

        public void txtIncrementsNumber_ValueChanged(object sender, EventArgs e)
        {
            _analysis.IncrementsNumber = (int)txtIncrementsNumber.Value;
        }

        public void txtMaxIterStep_ValueChanged(object sender, EventArgs e)
        {
            _analysis.MaxIterPerStep = (int)txtMaxIterStep.Value;
        }

        public void cobStiffnessMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            _analysis.StiffnessMethod = (StiffnessMethod)cobStiffnessMethod.SelectedIndex;
        }

        public void txtStiffnessIterNum_ValueChanged(object sender, EventArgs e)
        {
            _analysis.StiffnessIterNum = (int)txtStiffnessIterNum.Value;
        }

        public void chbArcLemMethod_CheckedChanged(object sender, EventArgs e)
        {
            _analysis.ArcLengthMethod = chbArcLemMethod.Checked;
        }

        public void rbNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNone.Checked)
                _analysis.SolutionStrategy = SolutionStrategy.None;
        }

        public void rbFullNewton_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFullNewton.Checked)
                _analysis.SolutionStrategy = SolutionStrategy.FullNewtonRaphson;
        }

        public void chbLineSearch_CheckedChanged(object sender, EventArgs e)
        {
            _analysis.NewtRaphLineSearch = chbLineSearch.Checked;
        }

        public void chbQuasiNewton_CheckedChanged(object sender, EventArgs e)
        {
            _analysis.NewtRaphQuasiNewton = chbQuasiNewton.Checked;
        }

        public void chbBisection_CheckedChanged(object sender, EventArgs e)
        {
            _analysis.NewtRaphBisection = chbBisection.Checked;
        }

        public void txtFrom_Leave(object sender, EventArgs e)
        {
            double value = _analysis.vNasModeFreqRange[0];
            SharedResources.NumberValidator.ParseTextFieldToNumber(txtFrom, ref value, lblFrom.Text);
            _analysis.vNasModeFreqRange[0] = value;
        }

        public void txtTo_Leave(object sender, EventArgs e)
        {
            double value = _analysis.vNasModeFreqRange[1];
            SharedResources.NumberValidator.ParseTextFieldToNumber(txtTo, ref value, lblTo.Text);
            _analysis.vNasModeFreqRange[1] = value;
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TabPageLinearBuckling));
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.Load += new System.EventHandler(frmBucklingOptions_Load);
            this.chbBisection = new System.Windows.Forms.CheckBox();
            this.chbBisection.CheckedChanged += new System.EventHandler(chbBisection_CheckedChanged);
            this.chbQuasiNewton = new System.Windows.Forms.CheckBox();
            this.chbQuasiNewton.CheckedChanged += new System.EventHandler(chbQuasiNewton_CheckedChanged);
            this.chbLineSearch = new System.Windows.Forms.CheckBox();
            this.chbLineSearch.CheckedChanged += new System.EventHandler(chbLineSearch_CheckedChanged);
            this.rbModifiedNewton = new System.Windows.Forms.RadioButton();
            this.rbModifiedNewton.CheckedChanged += new System.EventHandler(rbModifiedNewton_CheckedChanged);
            this.rbFullNewton = new System.Windows.Forms.RadioButton();
            this.rbFullNewton.CheckedChanged += new System.EventHandler(rbFullNewton_CheckedChanged);
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbNone.CheckedChanged += new System.EventHandler(rbNone_CheckedChanged);
            this.chbArcLemMethod = new System.Windows.Forms.CheckBox();
            this.chbArcLemMethod.CheckedChanged += new System.EventHandler(chbArcLemMethod_CheckedChanged);
            this.chbWork = new System.Windows.Forms.CheckBox();
            this.chbWork.CheckedChanged += new System.EventHandler(chbWork_CheckedChanged);
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDesiredNumber = new System.Windows.Forms.NumericUpDown();
            this.txtDesiredNumber.Leave += new System.EventHandler(txtDesiredNumber_Leave);
            this.txtDesiredNumber.ValueChanged += new System.EventHandler(txtDesiredNumber_ValueChanged);
            this.Label7 = new System.Windows.Forms.Label();
            this.txtMaxIterStep = new System.Windows.Forms.NumericUpDown();
            this.txtMaxIterStep.Leave += new System.EventHandler(txtMaxIterStep_Leave);
            this.txtMaxIterStep.ValueChanged += new System.EventHandler(txtMaxIterStep_ValueChanged);
            this.Label2 = new System.Windows.Forms.Label();
            this.txtIncrementsNumber = new System.Windows.Forms.NumericUpDown();
            this.txtIncrementsNumber.Leave += new System.EventHandler(txtIncrementsNumber_Leave);
            this.txtIncrementsNumber.ValueChanged += new System.EventHandler(txtIncrementsNumber_ValueChanged);
            this.Label1 = new System.Windows.Forms.Label();
            this.txtWork = new System.Windows.Forms.TextBox();
            this.txtWork.Leave += new System.EventHandler(txtWork_Leave);
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.chbLoad = new System.Windows.Forms.CheckBox();
            this.chbLoad.CheckedChanged += new System.EventHandler(chbLoad_CheckedChanged);
            this.chbDispl = new System.Windows.Forms.CheckBox();
            this.chbDispl.CheckedChanged += new System.EventHandler(chvDispl_CheckedChanged);
            this.txtLoad = new System.Windows.Forms.TextBox();
            this.txtLoad.Leave += new System.EventHandler(txtLoad_Leave);
            this.txtDispl = new System.Windows.Forms.TextBox();
            this.txtDispl.Leave += new System.EventHandler(txtDispl_Leave);
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.cobStiffnessMethod = new System.Windows.Forms.ComboBox();
            this.cobStiffnessMethod.SelectedIndexChanged += new System.EventHandler(cobStiffnessMethod_SelectedIndexChanged);
            this.txtStiffnessIterNum = new System.Windows.Forms.NumericUpDown();
            this.txtStiffnessIterNum.Leave += new System.EventHandler(txtStiffnessIterNum_Leave);
            this.txtStiffnessIterNum.ValueChanged += new System.EventHandler(txtStiffnessIterNum_ValueChanged);
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.gbFrequency = new System.Windows.Forms.GroupBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtTo.Leave += new System.EventHandler(txtTo_Leave);
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtFrom.Leave += new System.EventHandler(txtFrom_Leave);
            this.lblTo = new System.Windows.Forms.Label();
            this.GroupBox4.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtDesiredNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMaxIterStep).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIncrementsNumber).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtStiffnessIterNum).BeginInit();
            this.gbFrequency.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.chbBisection);
            this.GroupBox4.Controls.Add(this.chbQuasiNewton);
            this.GroupBox4.Controls.Add(this.chbLineSearch);
            this.GroupBox4.Controls.Add(this.rbModifiedNewton);
            this.GroupBox4.Controls.Add(this.rbFullNewton);
            this.GroupBox4.Controls.Add(this.rbNone);
            this.GroupBox4.Controls.Add(this.chbArcLemMethod);
            resources.ApplyResources(this.GroupBox4, "GroupBox4");
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.TabStop = false;
            // 
            // chbBisection
            // 
            resources.ApplyResources(this.chbBisection, "chbBisection");
            this.chbBisection.Name = "chbBisection";
            this.chbBisection.UseVisualStyleBackColor = true;
            // 
            // chbQuasiNewton
            // 
            resources.ApplyResources(this.chbQuasiNewton, "chbQuasiNewton");
            this.chbQuasiNewton.Name = "chbQuasiNewton";
            this.chbQuasiNewton.UseVisualStyleBackColor = true;
            // 
            // chbLineSearch
            // 
            resources.ApplyResources(this.chbLineSearch, "chbLineSearch");
            this.chbLineSearch.Name = "chbLineSearch";
            this.chbLineSearch.UseVisualStyleBackColor = true;
            // 
            // rbModifiedNewton
            // 
            resources.ApplyResources(this.rbModifiedNewton, "rbModifiedNewton");
            this.rbModifiedNewton.Checked = true;
            this.rbModifiedNewton.Name = "rbModifiedNewton";
            this.rbModifiedNewton.TabStop = true;
            this.rbModifiedNewton.UseVisualStyleBackColor = true;
            // 
            // rbFullNewton
            // 
            resources.ApplyResources(this.rbFullNewton, "rbFullNewton");
            this.rbFullNewton.Name = "rbFullNewton";
            this.rbFullNewton.UseVisualStyleBackColor = true;
            // 
            // rbNone
            // 
            resources.ApplyResources(this.rbNone, "rbNone");
            this.rbNone.Name = "rbNone";
            this.rbNone.UseVisualStyleBackColor = true;
            // 
            // chbArcLemMethod
            // 
            resources.ApplyResources(this.chbArcLemMethod, "chbArcLemMethod");
            this.chbArcLemMethod.Name = "chbArcLemMethod";
            this.chbArcLemMethod.UseVisualStyleBackColor = true;
            // 
            // chbWork
            // 
            resources.ApplyResources(this.chbWork, "chbWork");
            this.chbWork.Name = "chbWork";
            this.chbWork.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txtDesiredNumber);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.txtMaxIterStep);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.txtIncrementsNumber);
            this.GroupBox1.Controls.Add(this.Label1);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // txtDesiredNumber
            // 
            resources.ApplyResources(this.txtDesiredNumber, "txtDesiredNumber");
            this.txtDesiredNumber.Name = "txtDesiredNumber";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // txtMaxIterStep
            // 
            resources.ApplyResources(this.txtMaxIterStep, "txtMaxIterStep");
            this.txtMaxIterStep.Name = "txtMaxIterStep";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // txtIncrementsNumber
            // 
            resources.ApplyResources(this.txtIncrementsNumber, "txtIncrementsNumber");
            this.txtIncrementsNumber.Name = "txtIncrementsNumber";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // txtWork
            // 
            resources.ApplyResources(this.txtWork, "txtWork");
            this.txtWork.Name = "txtWork";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.txtWork);
            this.GroupBox3.Controls.Add(this.chbWork);
            this.GroupBox3.Controls.Add(this.chbLoad);
            this.GroupBox3.Controls.Add(this.chbDispl);
            this.GroupBox3.Controls.Add(this.txtLoad);
            this.GroupBox3.Controls.Add(this.txtDispl);
            resources.ApplyResources(this.GroupBox3, "GroupBox3");
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;
            // 
            // chbLoad
            // 
            resources.ApplyResources(this.chbLoad, "chbLoad");
            this.chbLoad.Name = "chbLoad";
            this.chbLoad.UseVisualStyleBackColor = true;
            // 
            // chbDispl
            // 
            resources.ApplyResources(this.chbDispl, "chbDispl");
            this.chbDispl.Name = "chbDispl";
            this.chbDispl.UseVisualStyleBackColor = true;
            // 
            // txtLoad
            // 
            resources.ApplyResources(this.txtLoad, "txtLoad");
            this.txtLoad.Name = "txtLoad";
            // 
            // txtDispl
            // 
            resources.ApplyResources(this.txtDispl, "txtDispl");
            this.txtDispl.Name = "txtDispl";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.cobStiffnessMethod);
            this.GroupBox2.Controls.Add(this.txtStiffnessIterNum);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Controls.Add(this.Label4);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // cobStiffnessMethod
            // 
            resources.ApplyResources(this.cobStiffnessMethod, "cobStiffnessMethod");
            this.cobStiffnessMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobStiffnessMethod.FormattingEnabled = true;
            this.cobStiffnessMethod.Items.AddRange(new object[] {
            resources.GetString("cobStiffnessMethod.Items"),
            resources.GetString("cobStiffnessMethod.Items1"),
            resources.GetString("cobStiffnessMethod.Items2"),
            resources.GetString("cobStiffnessMethod.Items3"),
            resources.GetString("cobStiffnessMethod.Items4"),
            resources.GetString("cobStiffnessMethod.Items5")});
            this.cobStiffnessMethod.Name = "cobStiffnessMethod";
            // 
            // txtStiffnessIterNum
            // 
            resources.ApplyResources(this.txtStiffnessIterNum, "txtStiffnessIterNum");
            this.txtStiffnessIterNum.Name = "txtStiffnessIterNum";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // gbFrequency
            // 
            this.gbFrequency.Controls.Add(this.txtTo);
            this.gbFrequency.Controls.Add(this.lblFrom);
            this.gbFrequency.Controls.Add(this.txtFrom);
            this.gbFrequency.Controls.Add(this.lblTo);
            resources.ApplyResources(this.gbFrequency, "gbFrequency");
            this.gbFrequency.Name = "gbFrequency";
            this.gbFrequency.TabStop = false;
            // 
            // txtTo
            // 
            resources.ApplyResources(this.txtTo, "txtTo");
            this.txtTo.Name = "txtTo";
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // txtFrom
            // 
            resources.ApplyResources(this.txtFrom, "txtFrom");
            this.txtFrom.Name = "txtFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // TabPageLinearBuckling
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFrequency);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Name = "TabPageLinearBuckling";
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtDesiredNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtMaxIterStep).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtIncrementsNumber).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtStiffnessIterNum).EndInit();
            this.gbFrequency.ResumeLayout(false);
            this.gbFrequency.PerformLayout();
            this.ResumeLayout(false);
        }

        private readonly LinearBucklingFemAnalysis _analysis;

        internal GroupBox GroupBox4;

        internal CheckBox chbBisection;

        internal CheckBox chbQuasiNewton;

        internal CheckBox chbLineSearch;

        internal RadioButton rbModifiedNewton;

        internal RadioButton rbFullNewton;

        internal RadioButton rbNone;

        internal CheckBox chbArcLemMethod;

        internal CheckBox chbWork;

        internal GroupBox GroupBox1;

        internal NumericUpDown txtDesiredNumber;

        internal Label Label7;

        internal NumericUpDown txtMaxIterStep;

        internal Label Label2;

        internal NumericUpDown txtIncrementsNumber;

        internal Label Label1;

        internal TextBox txtWork;

        internal GroupBox GroupBox3;

        internal CheckBox chbLoad;

        internal CheckBox chbDispl;

        internal TextBox txtLoad;

        internal TextBox txtDispl;

        internal GroupBox GroupBox2;

        internal ComboBox cobStiffnessMethod;

        internal NumericUpDown txtStiffnessIterNum;

        internal Label Label3;

        internal Label Label4;

        internal GroupBox gbFrequency;

        internal Label lblFrom;

        internal Label lblTo;

        internal TextBox txtTo;

        internal TextBox txtFrom;
    }
}
