using UnityEngine;

public static class ItemInfo
{
	// Between the planet rows of every layout, or at the field's edges: more than 4 units from any planet centre.
	public static ItemData[] PosTableA = new ItemData[]
	{
		new ItemData(new Vector3(13.5f, 0.0f, 18.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 18.0f)),
		new ItemData(new Vector3(31.5f, 0.0f, 18.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 5.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 27.0f)),
		new ItemData(new Vector3(31.5f, 0.0f, 27.0f)),
		new ItemData(new Vector3(5.0f, 0.0f, 22.5f)),
		new ItemData(new Vector3(40.0f, 0.0f, 22.5f)),
		new ItemData(new Vector3(13.5f, 0.0f, 27.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 40.0f)),
	};

	// For the 10-planet layout (rows of 4, 4, 2).
	public static ItemData[] PosTableB = new ItemData[]
	{
		new ItemData(new Vector3(13.75f, 0.0f, 16.75f)),
		new ItemData(new Vector3(22.5f, 0.0f, 16.75f)),
		new ItemData(new Vector3(31.25f, 0.0f, 16.75f)),
		new ItemData(new Vector3(13.75f, 0.0f, 28.25f)),
		new ItemData(new Vector3(22.5f, 0.0f, 28.25f)),
		new ItemData(new Vector3(31.25f, 0.0f, 28.25f)),
		new ItemData(new Vector3(22.5f, 0.0f, 40.0f)),
	};

	// For the 20-planet layout (five rows of 4).
	public static ItemData[] PosTableC = new ItemData[]
	{
		new ItemData(new Vector3(13.75f, 0.0f, 12.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 12.0f)),
		new ItemData(new Vector3(31.25f, 0.0f, 12.0f)),
		new ItemData(new Vector3(13.75f, 0.0f, 19.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 19.0f)),
		new ItemData(new Vector3(31.25f, 0.0f, 26.0f)),
		new ItemData(new Vector3(13.75f, 0.0f, 26.0f)),
		new ItemData(new Vector3(22.5f, 0.0f, 33.0f)),
		new ItemData(new Vector3(31.25f, 0.0f, 33.0f)),
	};

	public static ItemData[] PosTableD = new ItemData[]
	{
		new ItemData(new Vector3(5.0f, 0.0f, 5.0f)),
		new ItemData(new Vector3(40.0f, 0.0f, 5.0f)),
		new ItemData(new Vector3(5.0f, 0.0f, 40.0f)),
		new ItemData(new Vector3(40.0f, 0.0f, 40.0f)),
	};

	public static ItemData[] PosTableE = new ItemData[]
	{
		new ItemData(new Vector3(22.5f, 0.0f, 5.0f)),
		new ItemData(new Vector3(5.0f, 0.0f, 22.5f)),
		new ItemData(new Vector3(40.0f, 0.0f, 22.5f)),
		new ItemData(new Vector3(22.5f, 0.0f, 40.0f)),
	};

	public static void Reset(ItemTable Table)
	{
		ItemData[] datas = null;

		if(Table == ItemTable.A)		datas = PosTableA;
		else if(Table == ItemTable.B)	datas = PosTableB;
		else if(Table == ItemTable.C)	datas = PosTableC;
		else if(Table == ItemTable.D)	datas = PosTableD;
		else if(Table == ItemTable.E)	datas = PosTableE;

		if(datas == null)
			return;

		for(int i = 0; i < datas.Length; ++i)
			datas[i].Check = false;
	}
}
