/*
 * Game page type whose constructor only passes its id to Page.
 */
using UnityEngine;

public class EighthContinentPage : Page {
	
	public EighthContinentPage(string id) : base(id) { }
}
