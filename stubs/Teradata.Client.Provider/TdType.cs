// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
namespace Teradata.Client.Provider
{
    /// <summary>
    /// The database's column types; TdParameter hands each on as the PostgreSQL type nearest to it.
    /// </summary>
    public enum TdType
    {
        BigInt,
        Blob,
        Byte,
        ByteInt,
        Char,
        Clob,
        Date,
        Decimal,
        Double,
        Graphic,
        Integer,
        IntervalDay,
        IntervalDayToHour,
        IntervalDayToMinute,
        IntervalDayToSecond,
        IntervalHour,
        IntervalHourToMinute,
        IntervalHourToSecond,
        IntervalMinute,
        IntervalMinuteToSecond,
        IntervalMonth,
        IntervalSecond,
        IntervalYear,
        IntervalYearToMonth,
        Number,
        SmallInt,
        Time,
        TimeWithZone,
        Timestamp,
        TimestampWithZone,
        VarByte,
        VarChar,
        VarGraphic
    }
}
