/*
 * Holds a rotation angle as a plain number plus its unit, starting at 0.0 in rad. SetEinheit maps
 * the strings "rad" and "grad" to the enum and falls back to rad for any other string, null
 * included. Changing the unit never converts Winkel, so the caller must keep value and unit
 * consistent.
 */
using System;

namespace PelroTro.VelbeTra
{
	/// <summary>
	/// Klasse adv_drehwinkel mit seinen Methoden
	/// </summary>
    public sealed class adv_drehwinkel : Iadv_drehwinkel
    {

		#region private member

		private WinkelEinheit m_WinkelEinheit;
		private Double m_Winkel;

		#endregion


		#region | Constructor |

		public adv_drehwinkel()
		{
            WinkelEinheit = WinkelEinheit.rad;
            Winkel = 0.0;
		}

		#endregion

		#region public methods

        public WinkelEinheit WinkelEinheit 
		{
			get { return m_WinkelEinheit; }
			set { m_WinkelEinheit = value; }
		}

		public double Winkel 
		{
			get { return m_Winkel; }
			set { m_Winkel = value; }
		}

        /// <summary>
        /// Only the exact lowercase spellings match, so "Grad" or "RAD" end up as rad.
        /// </summary>
        public void SetEinheit(string einheit)
        {
            switch (einheit)
            {
                case "rad" : WinkelEinheit = WinkelEinheit.rad;
                    break;
                case "grad" : WinkelEinheit = WinkelEinheit.grad;
                    break;
                default: WinkelEinheit = WinkelEinheit.rad;
                    break;
            }
        }

		#endregion

    }
}
