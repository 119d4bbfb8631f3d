/*
 * Value type grouping a name, a description and an integer mobitelID.
 */
namespace CyroDor
{
    public struct DescriptionMobID
    {
        public string name;
        public string descr;
        public int mobitelID;
    }
}
