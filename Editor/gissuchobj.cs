using System;

namespace Editor
{
    /// <summary>
    /// Suchobjekt der automatischen Wachfolge: Index eines Ortes in gcspiel.Orte und seine
    /// Entfernung in km. Sortiert wird aufsteigend nach der Entfernung.
    /// </summary>
    public class gissuchobj : IComparable<gissuchobj>
    {
        public int index;
        public double dist;

        public gissuchobj(int index, double dist)
        {
            this.index = index;
            this.dist = dist;
        }

        public int CompareTo(gissuchobj other)
        {
            return dist.CompareTo(other.dist);
        }
    }
}
