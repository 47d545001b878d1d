// Unity's part for the menu scene: Start, then one frame for each typed line: its key, its button's click.
using System;
using UnityEngine;
using UnityEngine.UI;

MenuController menu = new MenuController();
menu.soundIcon = new Image();
menu.soundSprite = new[] { new Sprite(), new Sprite() };
menu.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.inputString = line;
    menu.SendMessage("onClick" + line);
    menu.SendMessage("Update");
}
