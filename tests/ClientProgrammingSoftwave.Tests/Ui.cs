/*
 * Drives MainForm as a user would, by reflection: fields and methods are fetched by name, and a
 * control's protected On... method is invoked so the form's own handlers run. Type raises Enter,
 * sets the text, then raises Leave. Choose sets the index, then raises Leave. Key reports whether
 * a keypress survived the handlers. Answer closes the message boxes an action raises and returns
 * their captions. The Texts overloads flatten tree, list and combo contents to string arrays for
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// MainForm 的数据是静态的: 测试逐个运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// 像用户一样操作 MainForm 的控件: 控件自己的事件, 自己的处理方法
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// NonPublic is needed because the designer fields and the On... methods are not public.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(this MainForm form, string name)
        {
            // An unknown name makes GetField return null, so the call fails with a
            // NullReferenceException rather than returning a default.
            return (T)typeof(MainForm).GetField(name, All).GetValue(form);
        }

        public static object Call(this MainForm form, string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, All).Invoke(form, args);
        }

        public static void Press(this MainForm form, string button, int times = 1)
        {
            for (int i = 0; i < times; i++)
                Raise(form.Get<Button>(button), "OnClick");
        }

        /// <summary>
        /// 触发控件的 On... 事件方法, 如 OnLeave
        /// </summary>
        public static void Raise(Control control, string on, EventArgs e = null)
        {
            // The overload is picked by exact argument type. With no e it finds On...(EventArgs);
            // a KeyPressEventArgs finds OnKeyPress(KeyPressEventArgs).
            control.GetType().GetMethod(on, All, null, new[] { e == null ? typeof(EventArgs) : e.GetType() }, null)
                .Invoke(control, new object[] { e ?? EventArgs.Empty });
        }

        /// <summary>
        /// 进入控件, 输入文本, 再离开
        /// </summary>
        public static void Type(this MainForm form, string control, string text)
        {
            Control c = form.Get<Control>(control);
            Raise(c, "OnEnter");
            c.Text = text;
            // Leave is raised after the text is set, so leave handlers judge the new text, as
            // after a real edit.
            Raise(c, "OnLeave");
        }

        /// <summary>
        /// 选择一项后离开组合框
        /// </summary>
        public static void Choose(this MainForm form, string combo, int index)
        {
            ComboBox c = form.Get<ComboBox>(combo);
            c.SelectedIndex = index;
            Raise(c, "OnLeave");
        }

        /// <summary>
        /// 按键是否被控件接受
        /// </summary>
        public static bool Key(this MainForm form, string control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(form.Get<Control>(control), "OnKeyPress", e);
            // A handler rejects a key by setting Handled, so true means the key would be typed.
            return !e.Handled;
        }

        /// <summary>
        /// 执行操作并回答其间弹出的消息框, 返回各消息框的标题
        /// </summary>
        public static List<string> Answer(Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes OpenForms during the
                // loop; every open form other than MainForm counts as a box.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            // This WinForms timer ticks on the UI thread while a modal box pumps messages, and it
            // is stopped in finally even if action throws; if no box appears, the list stays
            // empty.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        public static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        public static string[] Texts(ListView view)
        {
            return view.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static string[] Texts(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(Convert.ToString).ToArray();
        }
    }
}
