/*
 * One quiz question parsed from a line, with its alternatives and answers stored as numbers.
 */
namespace KjoreskoleVer3
{
    public class Test
    {
        internal string Sporsmol;
        internal string Alt1;
        internal string Alt2;
        internal string Alt3;
        internal string Alt4;
        internal int RettSvar;
        /// <summary>
        /// 0 until an answer is saved, then 1–4 for rb1–rb4.
        /// </summary>
        internal int Svar;
    }
}
