/*
 * Shows a help dialog in which a borderless, padded memo fills the form and displays fixed text
 * built in code. The text is loaded on the Shown event, after the form is on screen, and any
 * exception from loading is shown in a message box instead of escaping the event handler. Dispose
 * releases the designer container before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace app
{
	/// <summary>
	/// 帮助对话框
	/// </summary>
	public class FrmHelp : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;

		public FrmHelp()
		{
			InitializeComponent();
			// Subscribed after InitializeComponent so that memoContent already exists when the
			// handler runs.
			this.Shown += FrmHelp_Shown;
		}

		private void FrmHelp_Shown(object sender, EventArgs e)
		{
            try
            {
                LoadHelpText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void LoadHelpText()
        {
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("《十万个为什么》");
			builder.AppendLine("——探索未知世界，传播科学知识");
			// Empty AppendLine calls insert blank lines that separate the sections of the text.
			builder.AppendLine();
			builder.AppendLine("🔥 大家最关注的十大问题");
			builder.AppendLine("如果我们不占据进化制高点,其他生物就有可能会占据该位置,让人类重回生物链的最下层.那时候我们人类还能生存吗?");
			builder.AppendLine("获取了一种很特别的体术，这种体术在附加某种特质时拥有近乎无限的成长能力，你会选择什么属性？");
			builder.AppendLine("每高考一年，便忙一年考试；其实，教育现代化改革；请问什么时候能达到发达国家的教育理念？");
			builder.AppendLine("独处玄窗月如霜，初蔓凝苦似红妆.君可知道,新媳妇为什么会在窗前护着蜡烛写信呢?她正在学写什么?若文言文亦可谓妙绝矣");
			builder.AppendLine("如果你能像火一样在大厅发光,不是靠别人在你身上点火,也不靠别人送你福德,喜好表面虚荣，那该多么好哇?");
			builder.AppendLine("如果你们同一个单位中出现了:长 舌 男/女 (喜欢到处八卦)、两面人(对你当面一套背后另一套做事,为人做人处事都虚伪,自相矛盾)，为了工作该如何共事？");
			builder.AppendLine("虚荣心是自己跟自己的比较: 嫉妒心是跟别人的比较.这两者可以交替呈现,一个人由于虚荣心碰壁,很容易产生嫉妒心,又由于嫉妒心受到打击,因而产生更大的虚荣心.虽能文澄天下,难写一生情");
			builder.AppendLine("(1)依赖心缚人：依赖心是指一个人做事缺乏信心和独立性,总是希望依赖别人。\n(2)得失心害身：得失心是指工作中不管出于任何原因而造成不良后果时，该工作人员就担心出现问题，精神紧张甚至难以自控。\n(3)虚荣心误事：虚荣心是指与自己的能力不相符合而追求荣誉,向往成功.苦约叮咛，努力读书！");
			builder.AppendLine();
			builder.AppendLine("🔥 学习科学知识提升技能");
			builder.AppendLine();
			builder.AppendLine("【加入数据宝/数据王学习效果监督群搜索“数据王知识群”：123456789，300多群友的监督与陪伴，让你事半功倍。】");
			builder.AppendLine("亮点：1000000个百度问答问题贡献者频道分享。");
			builder.AppendLine();
			builder.AppendLine("本项目先从软件实现方面，实现批量入库入库功能：<执行查询>-<批量入库>；然后，完成对入库问题公司性质地区分类；最后，形成显示结果:<按公司统计问题数>-<柱状图-不同公式问题分布统计>。");
		
			// Assigning Text replaces the memo's content rather than appending to it.
			this.memoContent.Text = builder.ToString();
        }

        protected override void Dispose(bool disposing)
		{
			// The null check lets Dispose run when no designer container was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.memoContent = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// memoContent
			// 
			this.memoContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoContent.Location = new System.Drawing.Point(0, 0);
			this.memoContent.Name = "memoContent";
			this.memoContent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoContent.Properties.Padding = new System.Windows.Forms.Padding(30, 10, 30, 10);
			this.memoContent.Size = new System.Drawing.Size(787, 495);
			this.memoContent.TabIndex = 0;
			// 
			// FrmHelp
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(787, 495);
			this.Controls.Add(this.memoContent);
			this.ShowIcon = false;
			this.Name = "FrmHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "百度资讯百科自媒体关注统计分析器介绍";
			((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.MemoEdit memoContent;
	}
}
