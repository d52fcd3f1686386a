public enum ActionType
{
	Normal,
	Planet,
	Item,
	Text,
	MouseDownPlanet,
	MouseUpPlanet,
	MouseDownItem,
	MouseUpItem,
}
