/*
 * Holds an empty class whose parameterless constructor does nothing.
 */
namespace CaldeBex
{
    public class ProEdition
    {
        public ProEdition()
        {

        }
    }
}
