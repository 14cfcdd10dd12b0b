/*
 * Declares the state of a Windows Forms form that holds a ZedGraph plot control, a data grid, and
 * many text boxes, check boxes, radio buttons and buttons. It also keeps the form's working
 * values: data and copy arrays, the numbers held for a chosen solution, timing values, plot
 * colours, two output stream writers and flags for repeated trials. The existing comments group
 * these as solution information, timing info and general occultation stuff. The only behaviour
 * here is Dispose, which releases the components container on an explicit dispose and then always
 * hands off to the base form.
 */
using System;
using System.Drawing;
using System.IO;

using System.Windows.Forms;
using System.Media;


namespace OccRecover {
	public partial class DataPlot : System.Windows.Forms.Form {
		/// <summary>
		/// This field has the same name as the library namespace. In a type position, as in this
		/// declaration, the name ZedGraph still resolves to the namespace. Inside method bodies of
		/// the class, the simple name ZedGraph binds to this control instance instead.
		/// </summary>
		private ZedGraph.ZedGraphControl ZedGraph;
		private System.Windows.Forms.DataGridView dg2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox minEventTextBox;
		private System.Windows.Forms.TextBox maxEventTextBox;
		private System.Windows.Forms.Button calcMaxFOMbutton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox wingSizeTextBox;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox minTransitionTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox maxTransitionTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox cbxAutoscaleFRatio;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton rbtnDisplayFOM;
		private System.Windows.Forms.CheckBox cbxDisplayA;
		private System.Windows.Forms.RadioButton rbtnNoY2;
		private System.Windows.Forms.CheckBox cbxDisplayB;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rbtnAtRightEdge;
		private System.Windows.Forms.RadioButton rbtnAtLeftEdge;
		private System.Windows.Forms.RadioButton rbtnWithinData;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.RadioButton rbtnDisplayTstat;
		private System.Windows.Forms.Button btnFrameInput;
		private System.Windows.Forms.Button BtnAddNoise;
		private System.Windows.Forms.TextBox TbxNoiseSigma;
		private System.Windows.Forms.Button BtnFinalReport;
		private System.Windows.Forms.TextBox TbxNoiseCount;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button BtnShowLastStats;
		/// <summary>
		/// The field shares its name with its type. C# allows this, and within the class the name
		/// resolves to the field or the type depending on where it is used.
		/// </summary>
		private SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.Button BtnExtractSolution;
		private System.Windows.Forms.TextBox TbxNumFramesAveraged;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox TbxMagDropInUse;
		private System.Windows.Forms.Button BtnExtractNoise;
		private System.Windows.Forms.CheckBox CbxAutoFom;
		private System.Windows.Forms.Button BtnMagDropCalculator;
		private System.Windows.Forms.TextBox TbxEventNoiseSigma;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button BtnUndoIdealization;
		private System.Windows.Forms.CheckBox cbxShowLittleUsedButtons;
		private System.Windows.Forms.Button BtnHelp;
		private System.Windows.Forms.Button BtnWriteScreen;
		private System.Windows.Forms.CheckBox CbxManualOperation;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox TbxStarMag;
		private System.Windows.Forms.TextBox TbxAstMag;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox TbxPredDrop;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox TbxLimMag;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox TbxLimDrop;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btnMagInput;
		private System.Windows.Forms.Button BtnWriteData;
		private System.Windows.Forms.CheckBox cbxRunAveragedData;
		private System.Windows.Forms.TextBox tbxDfracTransition;
		private System.Windows.Forms.TextBox tbxRfracTransition;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox tbxDvarianceSum;
		private System.Windows.Forms.TextBox tbxRvarianceSum;
		private System.Windows.Forms.TextBox tbxGuardBand;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox cbxFracTransitions;
		private System.Windows.Forms.TextBox tbxFitPoints;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button btnRedoLimdrop;
		private System.Windows.Forms.Button btnTest;
		private System.Windows.Forms.CheckBox cbxAsymIntTrans;
		private System.Windows.Forms.Button btnCalcFracTranD;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCalcFracTranR;
		private System.Windows.Forms.Button btnCalcDetectability;
		private System.Windows.Forms.Label labelDetectabilityPercentage;
		private System.Windows.Forms.Timer Timer;
		private System.Windows.Forms.Button btnPlotColorSelection;
		private System.Windows.Forms.ColorDialog ColorDialog;
		private System.Windows.Forms.Label labelIntegStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbxDeltaEvent;
		private System.Windows.Forms.CheckBox cbxLockNoiseFigures;
		private System.Windows.Forms.TextBox tbxTranTrialCount;
		private System.Windows.Forms.Label lblTranTrialCount;
		private System.Windows.Forms.Button btnTranStats;
		private System.Windows.Forms.Label lblHowToQuitTranTrials;
		/// <summary>
		/// Like every reference field below that the shown code never assigns, this string is null
		/// until some code sets it.
		/// </summary>
		private string Conlevel;
		private double DbarA, DbarB;
		private double RbarA, RbarB;
		private double DurBar, DropBar;
		private double DfractTransition, RfractTransition;
		private double TimeInc;
		/// <summary>
		/// These arrays are static and public, so one set is shared by every DataPlot instance and
		/// can be read or replaced from outside the class. They stay null until something assigns
		/// them.
		/// </summary>
		public static double[] Nomo99x, Nomo99y, Nomo90x, Nomo90y, Nomo60x, Nomo60y;
		private string OriginalFormTitle;
		private string OccularVersion;
		private string SavedEventBottomMin, SavedEventBottomMax;
		/// <summary>
		/// None of these arrays is created here, so any code that indexes them needs them assigned
		/// first.
		/// </summary>
		private double[] MyXdata, MyYdata, MyYcopy, MyNoiseData;
		private double[] OriginalY;
		private double LeftEdge, RightEdge;
		private bool SolutionIsAtLeftEdge, SolutionIsAtRightEdge;
		private string MyYname;
		private OccularRel2.FwhmEntryDialog MyFwhmEntryForm;
		private int CurrentRowBeingDisplayed;
		private int RowOfMaxFOM;
		/// <summary>
		/// The integer fields here and below start at zero until they are assigned.
		/// </summary>
		private int TranDsize, TranRsize;
		// Solution information, available when requested.
		private double MaxFom, Tstat, DegFreedom;
		private double AatMaxFom, BatMaxFom, XatMaxFom;
		private double TstatAtMaxFom;
		private int EventWidthAtMaxFom;

		/// <summary>
		/// Color is a struct, so these colour fields start as Color.Empty rather than null until
		/// they are set.
		/// </summary>
		private Color SolutionColor;
		/// <summary>
		/// DateTime fields start at DateTime.MinValue until they are assigned.
		/// </summary>
		private DateTime SolutionDtime, SolutionRtime;
		private int SolutionEvent, SolutionTran;
		private double SolutionMaxFOM, SolutionTstat;
		private double SolutionMagDrop;
		private double SolutionA, SolutionB;
		private double SolutionD, SolutionR;
		private int SolutionDtran, SolutionRtran;
		private double SolutionDurRdgs, SolutionDurTime;
		private int PosAtMaxFOM;
		private int OutlierCount;
		private double CorrectD;
		private double CorrectR;
		private double CorrectDrop;
		private double SolutionSNR;
		private double SolutionSigmaA, SolutionSigmaB;

		private double SigmaNorm, SigmaB, SigmaA;
		private string WindowTitle;

		// Timing info
		private double Xinc;
		private DateTime TimeStamp;

		// General occultation stuff
		private StreamWriter OutputNoiseStatsFile;
		private int NumIterationsRequested;
		private bool KeepOriginalY;
		private bool IdealBaselineWanted;
		private double[] SurfaceLine;
		private string SavedNoiseSigmaAtext;
		private string SavedNoiseSigmaBtext;
		private string SavedMinTranText;
		private string SavedMaxTranText;
		private string SavedWingSizeText;
		private bool SavedMagDropChangeSuppression;

		private double[] TimeErrorX;
		private double[] TimeErrorY;
		private bool DataHasTimeIntegrity;
		private Color DataLineColor, DataSymbolFill, TimeErrorLine;
		private Color AlineColor, BlineColor, StatsColor;

		private int ActualTrials;
		private string ProgressPlotLabel;
		private double DandRlimits;		// Artificially added to Ddelta and Rdelta as a safety margin.
		private string OldText;		// Fractional transitions.
		private StreamWriter TranTrialsOutputFile;	// Doing Monte Carlo to get AST drop.
		/// <summary>
		/// Both flags start false.
		/// </summary>
		private bool QuitTranTrials;
		private bool RunningTranTrials;

		#region Dispose
		/// <summary>
		/// This follows the standard dispose pattern. The argument is true for an explicit Dispose
		/// call and false when the call comes from finalization. Managed objects are touched only
		/// in the true case, because during finalization they may already have been collected.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				// The components container can be null when nothing was ever added to it, so the
				// check prevents a NullReferenceException during disposal.
				if (components != null) {
					components.Dispose();
				}
			}
			// The base call sits outside the disposing branch so that it runs on both paths. There
			// the Form base class releases its window handle and, on an explicit dispose, the
			// child controls it contains. Skipping this call would leave those resources held.
			base.Dispose( disposing );
		}
		#endregion

	}

}
