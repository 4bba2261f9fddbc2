/*
 * Checks that the list text has one line per record and follows edits made through DataList, and
 * that assigning CityObject copies all three fields while announcing only "CityObject".
 */
using System.Collections.Generic;
using Wpf_UserControls;
using Xunit;

public class CityDataTests
{
    // "Получить список"
    [Fact]
    public void ListTextHoldsEveryRecordOneALineWithEdits()
    {
        CityDataList list = new CityDataList();
        // DataList returns the backing list itself, so this edit must show up in ToString.
        list.DataList[1].City = "Вологда";

        string[] lines = list.ToString().Split('\n');

        // ToString joins with "\n", so the split gives one line per record, four here.
        Assert.Equal(list.DataList.Count, lines.Length);
        for (int i = 0; i < lines.Length; i++)
            Assert.Equal(list.DataList[i].ToString(), lines[i]);
        Assert.Contains("Вологда", lines[1]);
    }

    // "Установить" goes through CityObject's setter
    [Fact]
    public void CityObjectCopiesAllFieldsAndRaisesCityObject()
    {
        CityData data = new CityData();
        List<string> raised = new List<string>();
        data.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

        data.CityObject = new CityData("Вологда", 2002, "abcd");

        Assert.Equal("Вологда", data.City);
        Assert.Equal(2002, data.Year);
        Assert.Equal("abcd", data.CityEvent);
        // Only one name is expected, so the field copies must not raise their own notices.
        Assert.Equal(new[] { "CityObject" }, raised);
    }
}
