namespace Cyrivan.NpcAI {
    public enum NpcAIFilter {
        None        = 0,

        Player      = 1 << 0,

        NpcStory    = 1 << 1,
        NpcRandom   = 1 << 2,

        Monster     = 1 << 3,

        SceneItem   = 1 << 4,

        InstID_In     = 1 << 10,
        InstID_Ex     = 1 << 11,
        InstID_Range_In = 1 << 12,
        InstID_Range_Ex = 1 << 13,

        ProtoID_In    = 1 << 20,
        ProtoID_Ex    = 1 << 21,

        /// <summary>
        /// InstID is both the InstID_In and InstID_Ex bits; test it with a mask,
        /// not equality.
        /// </summary>
        InstID    = InstID_In | InstID_Ex,
        InstID_Range = InstID_Range_In | InstID_Range_Ex,
        /// <summary>
        /// ProtoID covers ProtoID_In and ProtoID_Ex.
        /// </summary>
        ProtoID   = ProtoID_In | ProtoID_Ex,
    }
}
