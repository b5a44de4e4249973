/*
 * Holds the private enums FormGame uses for score display, fading, game type, layout, picture
 * groups and input state; each starts at 0, so a default field takes its first member.
 */
using System.Windows.Forms;

namespace TeldeRel.Poker 
{
	public partial class FormGame : System.Windows.Forms.Form
	{	
		#region enums
		private enum EDisplayScore
		{
			Percent = 0,
			Percent1 = 1,
		}
		private enum EFadeState
		{
			FadeOut = 0,
			FadeIn = 1,
		}
		private enum EGameType
		{
			NONE = 0,
			TEXAS_HOLDEM = 1,
			OMAHA_HOLDEM = 2,
			FIVE_CARD = 3,
			SEVEN_STUD = 4,
		}
		private enum ELayout
		{
			Horizontal = 0,
			Vetical = 1,
		}
		private enum EPictureType
		{
			CardNumber = 0,
			CardKind = 1,
			MathSigns = 2,
			Actions = 3,
			ControlBox = 4,
			PlayersCount = 5,
			OppHand = 6,
			MainMenu = 7,
			OddsTable = 8,
			KindsSmall = 9,
            BannerCentral = 10,
		}
		private enum EPlayersState
		{
			Static = 0,
			Minimum = 1,
			// The state in which player 2's cards are shown and filled.
			Maximum = Static,
		}
		private enum EState
		{
			WaitForNumber = 0,
			WaitForKind = 1,
		}
		private enum EWinsState
		{
			Wins = 0,
			Draw = 1,
		}
		#endregion
	}
}
