/*
 * Enum of field value kinds, from String and Boolean through money, quantities, dates and calendar
 * values.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public enum QueryFieldType
    {
        String,
        Boolean,
        Text,
        Money,
        Integer,
        NumberWithComma,
        Mass,
        Quantity,
        Date,
        DateTime,
        CurrencyRate,
        CalendarDay,
        CalendarTime
    }
}
