/*
 * Declares an empty internal class with only a parameterless constructor.
 */
using System.IO.Ports;

namespace FenriVo.Controles
{
    class ClassesUtilitarias
    {
        public ClassesUtilitarias()
        {
        }

    }
}
