/*
 * Button event callback taking a sender and EventArgs.
 */
using System;

public delegate void BtnEventHandle (object sender, EventArgs e);
