/*
 * Part of the DataPlot form that declares three nested enumerations: column names, bar colors and
 * a set of states.
 */
using System.Windows.Forms;

namespace OccRecover
{
	public partial class DataPlot : System.Windows.Forms.Form
	{
		#region Enumerations

		/// <summary>
		/// With no access modifier this nested enum is private, and its members count up from zero,
		/// so LastColumn, the final member, has value 19.
		/// </summary>
		enum ColName { EventRdgs , TranD , TranR , Drdgs , Rrdgs , DurRdgs , D , R , Dur ,
				MaxFom , TStat , DegFree , PosOFMax , MagDrop , Baseline , Signal , WingRdgs , RawD , RawR , LastColumn }
		private enum BarColor { Red, Green, Yellow , Gray ,OrangeRed }
		/// <summary>
		/// Begin has value 0, so it is the default value of any uninitialised State field.
		/// </summary>
		private enum State { 	Begin , Idle ,  SearchingForAsymIntTranD,
				                SearchingForAsymIntTranR , SearchingForSymIntTrans  ,
					              CalcingFracTranD , CalcingFracTranR }

		#endregion	// Enumerations


	} //public class DataPlot
}
