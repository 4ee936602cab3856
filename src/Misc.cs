/*
 * Copies each element of an array of any element type, such as enum values, into a new object
 * array of the same length.
 */
using System;
namespace VelvaBex
{
    public class Misc
    {
        public static object[] ConvertEnumArrayToObject(Array ar)
        {
            object[] arrayObject = new object[ar.Length];

            int i = 0;
            // Enumerating a non-generic Array boxes value-type elements like enums.
            foreach (object objectBeingBound in ar)
            {
                arrayObject[i] = objectBeingBound;
                i++;                
            }

            return arrayObject;
        }
    }
}
