using System;
using System.Data;
using System.Windows.Forms;
using Backend.Tests.Data;
using DorreVel;
using PrideRex;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Config
{
    [Collection("Data")]
    public class ConfigTests
    {
        private static Customer Stored(int meter)
        {
            CustomerDataComponent cdc = new CustomerDataComponent();
            return cdc.getCustomerDetail(meter.ToString(), CustomerTests.ScreenSet(cdc));
        }

        [Fact]
        public void MainWindowShowsTheMeterFromTheDatabaseAndApplySavesAChangedField()
        {
            CustomerTests.AddCustomer(3001, "123456785", "Y");
            frmMain main = Screens.Open("3001");
            try
            {
                Assert.Equal("Shipper 3001", Screens.Get<TextBox>(main, "txtCompanyName").Text);
                Assert.Equal("Memphis", Screens.Get<TextBox>(main, "txtCity").Text);

                Screens.Get<TextBox>(main, "txtContactName").Text = "Pat Doe";
                Screens.Click(main, "btnApply");
                Assert.Equal("Pat Doe", Stored(3001).CustContNm);
            }
            finally
            {
                main.Close();
            }
        }
    }
}
