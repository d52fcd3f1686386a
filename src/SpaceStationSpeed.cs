public enum SpaceStationSpeed
{
	Step0 = 0,
	Step1,
	Step2,
	Step3,
	Step4,
}
