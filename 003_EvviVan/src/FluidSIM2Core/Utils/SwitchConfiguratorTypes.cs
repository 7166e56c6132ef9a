using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FluidSIM2Core.Utils;

namespace FluidSIM2Core.Utils
{
    /// <summary>How a switch is actuated.</summary>
    public enum SW_Actuations
    {
        None,
        Manual,
        Push,
        Pull,
        Twist,
        Pedal
    }

    /// <summary>
    /// The settings of a position switch: inputs, positions (outputs), which output each input
    /// connects to, the initial position and how it is drawn and actuated.
    /// </summary>
    public class SW_POS
    {
        public int n_in = 1;
        public int n_out = 2;
        public bool ShowSwitchPosition;
        public bool showNotchLabel;
        public int initialSwitchPosition = 1;
        public SW_Actuations switchActuation = SW_Actuations.None;
        public bool notch;
        private bool[,] enabledOutputs = new bool[3, 6];

        public bool[,] EnabledOutputs
        {
            get { return enabledOutputs; }
        }

        /// <summary>Takes a copy of the input x output connection table.</summary>
        public void SetEnabledOutputs(bool[,] outputs)
        {
            if (outputs == null)
                throw new ArgumentNullException("outputs");
            enabledOutputs = (bool[,])outputs.Clone();
        }
    }
}

namespace FluidSIMUserControls
{
    /// <summary>A value that can be read and set by its ident as text.</summary>
    public interface IParameterProperty
    {
        bool SetValue(string ident, string value);
        string GetValue(string ident);
    }

    /// <summary>An editor of the settings of a position switch.</summary>
    public interface ISwitchConfiguratorInterface
    {
        event EventHandler<SwitchConfiguratorValueChangedEventArgs> ValueChanged;
        bool SetValueSW_POS(SW_POS core);
        bool GetValuesFromSW_POS(SW_POS core);
    }

    public class SwitchConfiguratorValueChangedEventArgs : EventArgs
    {
        public string Ident { get; }
        public string Value { get; }

        public SwitchConfiguratorValueChangedEventArgs(string ident, string value)
        {
            Ident = ident;
            Value = value;
        }
    }

    /// <summary>An entry of the start position list.</summary>
    public class SwitchPositionComboBoxItem
    {
        public string Description { get; }
        public int Value { get; }

        public SwitchPositionComboBoxItem(string description, int value)
        {
            Description = description;
            Value = value;
        }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>An entry with a picture, a text and the value it stands for.</summary>
    public class SwitchConfiguratorComboBoxItem
    {
        public string Text { get; }
        public Bitmap Image { get; }
        public object Tag { get; }

        public SwitchConfiguratorComboBoxItem(string text, Bitmap image, object tag)
        {
            Text = text;
            Image = image;
            Tag = tag;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Owner-drawn combo box showing each item's picture before its text. With EnableFloatingItem
    /// the closed box shows the picture of the selected item in a strip FloatingItemWidth wide.
    /// </summary>
    public class SwitchConfiguratorComboBox : ComboBox
    {
        public int FloatingItemWidth { get; set; } = 50;
        public bool EnableFloatingItem { get; set; }

        public SwitchConfiguratorComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void AddItems(List<SwitchConfiguratorComboBoxItem> items)
        {
            foreach (SwitchConfiguratorComboBoxItem item in items)
                Items.Add(item);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                SwitchConfiguratorComboBoxItem item = Items[e.Index] as SwitchConfiguratorComboBoxItem;
                string text = item != null ? item.Text : Items[e.Index].ToString();
                Rectangle bounds = e.Bounds;
                bool floating = EnableFloatingItem && (e.State & DrawItemState.ComboBoxEdit) != 0;
                int imageWidth = floating ? FloatingItemWidth : (item != null && item.Image != null ? item.Image.Width : 0);
                if (item != null && item.Image != null)
                    e.Graphics.DrawImage(item.Image, new Rectangle(bounds.X + 2, bounds.Y, imageWidth, bounds.Height));
                Rectangle textBounds = new Rectangle(bounds.X + imageWidth + 6, bounds.Y, Math.Max(0, bounds.Width - imageWidth - 6), bounds.Height);
                TextRenderer.DrawText(e.Graphics, text, e.Font, textBounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
