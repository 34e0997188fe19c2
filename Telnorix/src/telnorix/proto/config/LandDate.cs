namespace telnorix.proto.config
{
    /// <summary>
    /// One square of a board, read from the map's land data: its id (1..32 around the board), its
    /// kind (a CeilStyle value), its name and colour group, and its prices and tolls by building
    /// level (the plain land, three buildings, the landmark). Squares that are not cities or parks
    /// keep their one figure (a fee, a stake, a reward) in the same fields.
    /// </summary>
    public class LandDate
    {
        public int LandID;
        public int LandType;
        public string LandName;
        public int LandTeam;
        public string LandMarkName;
        public int LandPrice;
        public int LandToll;
        public int Landlv1Price;
        public int Landlv1Toll;
        public int Landlv2Price;
        public int Landlv2Toll;
        public int Landlv3Price;
        public int Landlv3Toll;
        public int LandMarkPrice;
        public int LandMarkToll;
    }
}
