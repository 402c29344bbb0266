using System;
using Csla;
using FASTER.MotorPool.Business.Info;

// What the login code does once a user has signed in: it keeps the user's values in the client context.
ApplicationContext.ClientContext[GlobalContext.UserIDKey] = 7;
ApplicationContext.ClientContext[GlobalContext.UserNameKey] = "alee";
ApplicationContext.ClientContext[GlobalContext.FirstNameKey] = "Ann";
ApplicationContext.ClientContext[GlobalContext.LastNameKey] = "Lee";
ApplicationContext.ClientContext[GlobalContext.IsDriverKey] = true;
ApplicationContext.ClientContext[GlobalContext.DriverNumberExpirationDateTimeKey] = new DateTime(2027, 6, 30);

Console.WriteLine($"User {GlobalContext.UserID} ({GlobalContext.UserName}): {GlobalContext.FullName}");
Console.WriteLine($"Driver: {GlobalContext.IsDriver}, licence expires {GlobalContext.DriverNumberExpirationDateTime:yyyy-MM-dd}");
Console.WriteLine($"Location: {GlobalContext.LocationID} (none stored)");
