/*
 * Click callback taking a sender and EventArgs, like the .NET event pattern.
 */
using System;

public delegate void AVtk2dButtonOnClickDelegate (object sender, EventArgs e);
