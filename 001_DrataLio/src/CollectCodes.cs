/*
 * Declares a class with no fields and one parameterless constructor that does nothing.
 */
using System.Windows.Forms;
using Dapper;


namespace DrataLio
{
    class CollectCodes
    {
        public CollectCodes()
        {

        }
    }
}
