/*
 * Callback signature taking a type code, an int and any object, returning int.
 */
using System;

namespace trk2googlemaps
{
	public delegate int Callback (int nType, int wParam, Object  lParam);
}
