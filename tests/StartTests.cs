/*
 * Checks the main window's title and that its ribbon pages and map and layout tabs are present,
 * found by caption.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowShowsRibbonPagesAndViewTabs()
    {
        Ui.Run(form =>
        {
            Assert.Equal("夜间灯光数据校正及经济模拟系统", form.Text);
            var pages = Ui.All<TabPage>(form).Select(p => p.Text).ToList();
            Assert.Subset(pages.ToHashSet(), new[] { "数据管理", "影像处理及分析", "制图模块", "帮助", "地图模式", "制图模式" }.ToHashSet());
        });
    }
}
