/// <summary>
/// Holds game configuration as plain data: per-level production values, planet settings and player
/// stats. LevelTable is a shared static array of LevelData rows whose values change step by step
/// with the index. PlanetInfo and LevelData only store their constructor arguments. PlayerInfo's
/// property setters check the StageMgr singleton's stage type and drop writes while it is
/// DefenseMyPlanet.
/// </summary>
public class LevelInfo {
    public LevelInfo() {
    }

    /// <summary>
    /// Rows 0 and 1 are identical. From row 2 on, production speed falls by 0.2, take-off speed by
    /// 0.02 and capacity rises by 1 per row, so row 10 gives 0.6, 0.02 and 10. Retention time stays
    /// at 30 from row 3.
    /// </summary>
    public static LevelData[] LevelTable = new LevelData[] {
                new LevelData(10.0f, 2.4f, 1, 0.2f),
                new LevelData(10.0f, 2.4f, 1, 0.2f),
                new LevelData(20.0f, 2.2f, 2, 0.18f),
                new LevelData(30.0f, 2.0f, 3, 0.16f),
                new LevelData(30.0f, 1.8f,4, 0.14f),
                new LevelData(30.0f, 1.6f,5, 0.12f),

                new LevelData(30.0f, 1.4f,6, 0.1f),
                new LevelData(30.0f, 1.2f,7, 0.08f),
                new LevelData(30.0f, 1.0f,8, 0.06f),
                new LevelData(30.0f, 0.8f,9, 0.04f),
                new LevelData(30.0f, 0.6f,10, 0.02f),
    };
}

public class PlanetInfo {
    public int FirstLevel;
    public PlanetOwner Owner;
    public int FirstCapacity;
    public int MaxCapacity;
    public int Defense;
    public SpaceStationSpeed StationSpeed;
    public int LimitPlanetLevel;
    public PlanetInfo(int firstlevel, PlanetOwner owner, int firstcapacity, int maxcapacity, int defense,
        SpaceStationSpeed stationspeed,
         int limitplanetlevel) {
        FirstLevel = firstlevel;
        Owner = owner;
        FirstCapacity = firstcapacity;
        MaxCapacity = maxcapacity;
        Defense = defense;
        StationSpeed = stationspeed;
        LimitPlanetLevel = limitplanetlevel;

    }
}

public class PlayerInfo {
    /// <summary>
    /// Both constructors overwrite these initializers, and the parameterless one sets Missile to 0
    /// rather than 1.
    /// </summary>
    private int Attack = 1;
    private int Defense = 1;
    private int Speed = 1;
    private int Missile = 1;
    public PlayerInfo() {
        Attack = 1;
        Defense = 1;
        Speed = 1;
        Missile = 0;
    }
    public PlayerInfo(int attack, int defense, int speed, int missile) {
        Attack = attack;
        Defense = defense;
        Speed = speed;
        Missile = missile;
    }
    public int attack {
        get {
            return Attack;
        }
        set {
            // During a DefenseMyPlanet stage the write is silently discarded and the old stat is
            // kept; constructors skip this check.
            if (Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
                return;
            Attack = value;
        }
    }
    public int defense {
        get {
            return Defense;
        }
        set {
            if (Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
                return;
            Defense = value;
        }
    }
    public int speed {
        get {
            return Speed;
        }
        set {
            if (Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
                return;
            Speed = value;
        }
    }

    public int missile {
        get {
            return Missile;
        }
        set {
            if (Singleton<StageMgr>.Inst.type == StageType.DefenseMyPlanet)
                return;
            Missile = value;
        }
    }
}

/// <summary>
/// The fields are public and mutable, so changing a LevelTable row changes what every reader of
/// that row sees.
/// </summary>
public class LevelData {
    public float RetentionTime;
    public float ProductionSpeed;
    public int Capacity;
    public float TakeOffSpeed;
    public LevelData(float retentiontime, float productionspeed, int capacity, float takeoffspeed) {
        RetentionTime = retentiontime;
        ProductionSpeed = productionspeed;
        Capacity = capacity;
        TakeOffSpeed = takeoffspeed;
    }
}
