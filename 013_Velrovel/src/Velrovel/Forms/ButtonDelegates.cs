/*
 * Callback signature matching a standard click event handler with sender and arguments.
 */
using System;

namespace Velrovel.Forms
{
    public delegate void ButtonClick(object sender, EventArgs e);
}
