/*
 * A contract for objects that save themselves through a BinaryWriter and load back through a
 * BinaryReader. Because BinaryReader reads positionally, Restore must read in Store's exact order.
 */
using System.IO;

namespace Cyrivan.StoryScript
{
    public interface Storeable
    {
        void Store(BinaryWriter w);
        void Restore(BinaryReader r);
    }
}
