/*
 * Declares, for the BBD0210 page, two shared static strings that start empty and two int-backed
 * enums with fixed numeric codes.
 */
using System.Windows.Forms;

using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.FaxSms;

using System.Resources;

namespace Selneza.Asp.Pages.Business
{
    public partial class BBD0210 : Selneza.Asp.Windows.Forms.PageBase
    {
        /// <summary>
        /// Static, so one value is shared by every BBD0210 instance rather than held per page.
        /// </summary>
        private static string m_sCustCode = string.Empty;
        private static string m_strKeyLockCode = string.Empty;

        /// <summary>
        /// Codes run 0 to 20, then 22; casting 21 gives an unnamed value whose ToString is "21".
        /// </summary>
        internal enum CUSTOMIZE : int
        {
            Package = 0,
            miridex = 1,
            solrilin = 2,
            elvetra = 3,
            rennovio = 4,
            valrinor = 5,
            LORBENIX = 6,
            garvovel = 7,
            에이스 = 8,
            valvalin = 9,
            talvetro = 10,
            brabelix = 11,
            GALTANEX = 12,
            welvanor = 13,
            briridex = 14,
            mellevia = 15,
            zallavex = 16,
            EVDEZA = 17,
            pelvonix = 18,
            핵심ERP = 19,
            금호NT = 20,
            rensafen = 22,
        }

        /// <summary>
        /// Any int outside 0 to 2 still casts to this type, as an unnamed value.
        /// </summary>
        public enum IsSaveType : int
        {
            YES_SAVE = 0,
            NOT_SAVE = 1,
            NOT_ACCEPT = 2,
        }
    }
}
