using System;
using UnityEngine;

namespace Dalbedor.CloudSystem
{
    /// <summary>
    /// Colour stop keyed by verticalFactor. On ties at 0 and 1, sorting keeps permanent entries at
    /// the outer ends.
    /// </summary>
    [Serializable]
    public class CS_VerticalColor : IComparable<CS_VerticalColor>
    {
        #region PUBLIC VARIABLES. IT CAN BE ACCESSED FROM OUTSIDE THIS CLASS.
        public bool isPermanent = false;    //To determine if this case is permanent
        /// <summary>
        /// New entries start at 0, where they tie with a permanent first entry and sort after it.
        /// </summary>
        public float verticalFactor = 0.0f;    //It is the verticalFactor for this element
        public Color color = Color.white;   //It is the color for this element
        #endregion

        #region PUBLIC METHODS. IT CAN BE ACCESSED FROM OUTSIDE THIS CLASS.
        //Public method to compare a vertical color with another one. It is used for ordering the vertical colors list:
        public int CompareTo(CS_VerticalColor a_Other)
        {
            // The main order is ascending verticalFactor. A null a_Other throws here.
            int l_Result = verticalFactor.CompareTo(a_Other.verticalFactor);

            if (l_Result == 0)
            {
                if (verticalFactor == 0)
                {
                    // At 0 a permanent entry sorts before a non-permanent one, so it stays first.
                    if (isPermanent != a_Other.isPermanent)
                    {
                        if (isPermanent)
                        {
                            l_Result = -1;
                        }
                        else
                        {
                            if (a_Other.isPermanent)
                            {
                                l_Result = 1;
                            }
                        }
                    }
                }
                else if (verticalFactor == 1)
                {
                    // At 1 the permanent entry sorts after, so it stays last. Other ties return 0,
                    // and List.Sort may swap them.
                    if (isPermanent != a_Other.isPermanent)
                    {
                        if (isPermanent)
                        {
                            l_Result = 1;
                        }
                        else
                        {
                            if (a_Other.isPermanent)
                            {
                                l_Result = -1;
                            }
                        }
                    }
                }
            }

            return l_Result;
        }
        #endregion
    }
}
