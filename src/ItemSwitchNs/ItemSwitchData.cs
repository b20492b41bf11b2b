/*
 * Saved state of one switch: its id and state, written and read as two Int32 values in that order.
 */
namespace Cyrivan.ItemSwitchNs
{
    public class ItemSwitchData
    {
        public int id;
        public int state;

        public void Deserialize(SafeReader r)
        {
            id = r.ReadInt32();
            state = r.ReadInt32();
        }

        public void Serialize(SafeWriter w)
        {
            w.WriteInt32(id);
            w.WriteInt32(state);
        }
    }
}
