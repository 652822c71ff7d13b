/*
 * Declares an empty static class in the ObvaRa namespace.
 */
using System.Windows.Forms;

namespace ObvaRa
{
    public static class Functions
    {
    }
}
