create table [clear] (id integer primary key, title text, cleardate text, content text);
create table [honor] (id integer primary key, img text, item text);
create table [hotwebsite] (id integer primary key, img text, url text);
create table [message] (id integer primary key, content text);
create table [slideshow] (id integer primary key, img text);
create table [webtopic] (id integer primary key, title text, webdate text, type text, content text, img text);
create table [admin] (id integer primary key, username text, password text);
insert into [admin] (username, password) values ('admin', 'admin');
