namespace Fendezo.Soldavik.Core.Query
{
    public enum LoadRecordsType
    {
        // Загрузка первых записей запроса
        FirstRecords = 1,
        
        // Загрузка последних записей запроса
        LastRecords = 2
    }
}
