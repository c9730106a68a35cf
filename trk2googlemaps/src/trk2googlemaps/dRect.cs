/*
 * Holds two dPosition corners, lefttop and rightbottom, with no checks between them.
 */
namespace trk2googlemaps
{
	public class dRect
	{
		public dPosition lefttop;
		public dPosition rightbottom;
	}
}
